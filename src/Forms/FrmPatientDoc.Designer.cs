using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Nabz.Forms
{
    partial class FrmPatientDoc
    {
        #region Definations

        /// <summary>
        /// Set by the caller before Show: the patient whose file Load fills.
        /// </summary>
        public int PatientID;

        private DataGridView dataGridView1;
        private DataGridView dataGridView2;
        private DataGridView dataGridView4;
        private DataGridView dataGridView3;
        private DataGridView dataGridView5;
        private DataGridViewTextBoxColumn Radif;
        private DataGridViewTextBoxColumn fDescDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn fMablaghDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn fDadehDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn fTakhfifDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn MandehRow;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label label10;
        private Label label11;
        private TextBox TxtName1;
        private TextBox TxtFilter;
        private TextBox TxtAll;
        private TextBox textBox2;
        private TextBox textBox1;
        private TextBox textBox4;
        private TextBox textBox3;
        private TextBox textBox5;
        private TextBox textBox6;
        private TextBox TxtFMablagh;
        private TextBox TxtFDade;
        private TextBox TxtFTakhfif;
        private TextBox TxtFMande;
        private Button BtnEdit;
        private Button BtnRestPaper;
        private Button BtnAddDetails;
        private Button BtnPrint;
        private PictureBox PicPhoto;
        private NabzDataDataSet nabzDataDataSet;
        private NabzDataDataSet1 nabzDataDataSet1;
        private BindingSource patientVisitBindingSource;
        private BindingSource visitServiceBindingSource;
        private BindingSource visitDrugListBindingSource;
        private BindingSource visPayBindingSource;
        private BindingSource factorListBindingSource;
        private NabzDataDataSetTableAdapters.PatientVisitTableAdapter patientVisitTableAdapter;
        private NabzDataDataSetTableAdapters.VisitServiceTableAdapter visitServiceTableAdapter;
        private NabzDataDataSetTableAdapters.VisitDrugListTableAdapter visitDrugListTableAdapter;
        private NabzDataDataSetTableAdapters.VisPayTableAdapter visPayTableAdapter;
        private NabzDataDataSet1TableAdapters.FactorListTableAdapter factorListTableAdapter;
        private IContainer components = null;

        #endregion

        public FrmPatientDoc()
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new Container();
            this.dataGridView1 = new DataGridView();
            this.dataGridView2 = new DataGridView();
            this.dataGridView4 = new DataGridView();
            this.dataGridView3 = new DataGridView();
            this.dataGridView5 = new DataGridView();
            this.Radif = new DataGridViewTextBoxColumn();
            this.fDescDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.fMablaghDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.fDadehDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.fTakhfifDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.MandehRow = new DataGridViewTextBoxColumn();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.label7 = new Label();
            this.label8 = new Label();
            this.label9 = new Label();
            this.label10 = new Label();
            this.label11 = new Label();
            this.TxtName1 = new TextBox();
            this.TxtFilter = new TextBox();
            this.TxtAll = new TextBox();
            this.textBox2 = new TextBox();
            this.textBox1 = new TextBox();
            this.textBox4 = new TextBox();
            this.textBox3 = new TextBox();
            this.textBox5 = new TextBox();
            this.textBox6 = new TextBox();
            this.TxtFMablagh = new TextBox();
            this.TxtFDade = new TextBox();
            this.TxtFTakhfif = new TextBox();
            this.TxtFMande = new TextBox();
            this.BtnEdit = new Button();
            this.BtnRestPaper = new Button();
            this.BtnAddDetails = new Button();
            this.BtnPrint = new Button();
            this.PicPhoto = new PictureBox();
            this.nabzDataDataSet = new NabzDataDataSet();
            this.nabzDataDataSet1 = new NabzDataDataSet1();
            this.patientVisitBindingSource = new BindingSource(this.components);
            this.visitServiceBindingSource = new BindingSource(this.components);
            this.visitDrugListBindingSource = new BindingSource(this.components);
            this.visPayBindingSource = new BindingSource(this.components);
            this.factorListBindingSource = new BindingSource(this.components);
            this.patientVisitTableAdapter = new NabzDataDataSetTableAdapters.PatientVisitTableAdapter();
            this.visitServiceTableAdapter = new NabzDataDataSetTableAdapters.VisitServiceTableAdapter();
            this.visitDrugListTableAdapter = new NabzDataDataSetTableAdapters.VisitDrugListTableAdapter();
            this.visPayTableAdapter = new NabzDataDataSetTableAdapters.VisPayTableAdapter();
            this.factorListTableAdapter = new NabzDataDataSet1TableAdapters.FactorListTableAdapter();
            ((ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((ISupportInitialize)(this.dataGridView2)).BeginInit();
            ((ISupportInitialize)(this.dataGridView4)).BeginInit();
            ((ISupportInitialize)(this.dataGridView3)).BeginInit();
            ((ISupportInitialize)(this.dataGridView5)).BeginInit();
            ((ISupportInitialize)(this.PicPhoto)).BeginInit();
            ((ISupportInitialize)(this.nabzDataDataSet)).BeginInit();
            ((ISupportInitialize)(this.nabzDataDataSet1)).BeginInit();
            ((ISupportInitialize)(this.factorListBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // patientVisitBindingSource
            // 
            this.patientVisitBindingSource.DataMember = "PatientVisit";
            this.patientVisitBindingSource.DataSource = this.nabzDataDataSet;
            this.patientVisitBindingSource.CurrentChanged += new System.EventHandler(this.patientVisitBindingSource_CurrentChanged);
            this.patientVisitBindingSource.ListChanged += new ListChangedEventHandler(this.patientVisitBindingSource_ListChanged);
            // 
            // visitServiceBindingSource
            // 
            this.visitServiceBindingSource.DataMember = "VisitService";
            this.visitServiceBindingSource.DataSource = this.nabzDataDataSet;
            this.visitServiceBindingSource.ListChanged += new ListChangedEventHandler(this.visitServiceBindingSource_ListChanged);
            // 
            // visitDrugListBindingSource
            // 
            this.visitDrugListBindingSource.DataMember = "VisitDrugList";
            this.visitDrugListBindingSource.DataSource = this.nabzDataDataSet;
            this.visitDrugListBindingSource.ListChanged += new ListChangedEventHandler(this.visitDrugListBindingSource_ListChanged);
            // 
            // visPayBindingSource
            // 
            this.visPayBindingSource.DataMember = "VisPay";
            this.visPayBindingSource.DataSource = this.nabzDataDataSet;
            this.visPayBindingSource.ListChanged += new ListChangedEventHandler(this.visPayBindingSource_ListChanged);
            // 
            // factorListBindingSource
            // 
            this.factorListBindingSource.DataMember = "FactorList";
            this.factorListBindingSource.DataSource = this.nabzDataDataSet1;
            this.factorListBindingSource.ListChanged += new ListChangedEventHandler(this.factorListBindingSource_ListChanged);
            // 
            // nabzDataDataSet
            // 
            this.nabzDataDataSet.DataSetName = "NabzDataDataSet";
            // 
            // nabzDataDataSet1
            // 
            this.nabzDataDataSet1.DataSetName = "NabzDataDataSet1";
            // 
            // patientVisitTableAdapter
            // 
            this.patientVisitTableAdapter.ClearBeforeFill = true;
            // 
            // visitServiceTableAdapter
            // 
            this.visitServiceTableAdapter.ClearBeforeFill = true;
            // 
            // visitDrugListTableAdapter
            // 
            this.visitDrugListTableAdapter.ClearBeforeFill = true;
            // 
            // visPayTableAdapter
            // 
            this.visPayTableAdapter.ClearBeforeFill = true;
            // 
            // factorListTableAdapter
            // 
            this.factorListTableAdapter.ClearBeforeFill = true;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridView1.DataSource = this.patientVisitBindingSource;
            this.dataGridView1.Location = new Point(560, 150);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Size = new Size(520, 200);
            this.dataGridView1.TabIndex = 0;
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            this.dataGridView2.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridView2.DataSource = this.visitServiceBindingSource;
            this.dataGridView2.Location = new Point(20, 150);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.ReadOnly = true;
            this.dataGridView2.Size = new Size(520, 200);
            this.dataGridView2.TabIndex = 1;
            // 
            // dataGridView4
            // 
            this.dataGridView4.AllowUserToAddRows = false;
            this.dataGridView4.AllowUserToDeleteRows = false;
            this.dataGridView4.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridView4.DataSource = this.visitDrugListBindingSource;
            this.dataGridView4.Location = new Point(560, 400);
            this.dataGridView4.Name = "dataGridView4";
            this.dataGridView4.ReadOnly = true;
            this.dataGridView4.Size = new Size(520, 180);
            this.dataGridView4.TabIndex = 2;
            // 
            // dataGridView3
            // 
            this.dataGridView3.AllowUserToAddRows = false;
            this.dataGridView3.AllowUserToDeleteRows = false;
            this.dataGridView3.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridView3.DataSource = this.visPayBindingSource;
            this.dataGridView3.Location = new Point(20, 400);
            this.dataGridView3.Name = "dataGridView3";
            this.dataGridView3.ReadOnly = true;
            this.dataGridView3.Size = new Size(520, 180);
            this.dataGridView3.TabIndex = 3;
            // 
            // dataGridView5
            // 
            this.dataGridView5.AllowUserToAddRows = false;
            this.dataGridView5.AllowUserToDeleteRows = false;
            this.dataGridView5.AutoGenerateColumns = false;
            this.dataGridView5.Columns.AddRange(new DataGridViewColumn[] {
            this.Radif,
            this.fDescDataGridViewTextBoxColumn,
            this.fMablaghDataGridViewTextBoxColumn,
            this.fDadehDataGridViewTextBoxColumn,
            this.fTakhfifDataGridViewTextBoxColumn,
            this.MandehRow});
            this.dataGridView5.DataSource = this.factorListBindingSource;
            this.dataGridView5.Location = new Point(20, 615);
            this.dataGridView5.Name = "dataGridView5";
            this.dataGridView5.ReadOnly = true;
            this.dataGridView5.Size = new Size(1060, 170);
            this.dataGridView5.TabIndex = 4;
            // 
            // Radif
            // 
            this.Radif.HeaderText = "ردیف";
            this.Radif.Name = "Radif";
            this.Radif.Width = 60;
            // 
            // fDescDataGridViewTextBoxColumn
            // 
            this.fDescDataGridViewTextBoxColumn.DataPropertyName = "FDesc";
            this.fDescDataGridViewTextBoxColumn.HeaderText = "شرح";
            this.fDescDataGridViewTextBoxColumn.Name = "fDescDataGridViewTextBoxColumn";
            this.fDescDataGridViewTextBoxColumn.Width = 200;
            // 
            // fMablaghDataGridViewTextBoxColumn
            // 
            this.fMablaghDataGridViewTextBoxColumn.DataPropertyName = "FMablagh";
            this.fMablaghDataGridViewTextBoxColumn.DefaultCellStyle.Format = "N0";
            this.fMablaghDataGridViewTextBoxColumn.HeaderText = "مبلغ";
            this.fMablaghDataGridViewTextBoxColumn.Name = "fMablaghDataGridViewTextBoxColumn";
            this.fMablaghDataGridViewTextBoxColumn.Width = 150;
            // 
            // fDadehDataGridViewTextBoxColumn
            // 
            this.fDadehDataGridViewTextBoxColumn.DataPropertyName = "FDadeh";
            this.fDadehDataGridViewTextBoxColumn.DefaultCellStyle.Format = "N0";
            this.fDadehDataGridViewTextBoxColumn.HeaderText = "پرداختی";
            this.fDadehDataGridViewTextBoxColumn.Name = "fDadehDataGridViewTextBoxColumn";
            this.fDadehDataGridViewTextBoxColumn.Width = 150;
            // 
            // fTakhfifDataGridViewTextBoxColumn
            // 
            this.fTakhfifDataGridViewTextBoxColumn.DataPropertyName = "FTakhfif";
            this.fTakhfifDataGridViewTextBoxColumn.DefaultCellStyle.Format = "N0";
            this.fTakhfifDataGridViewTextBoxColumn.HeaderText = "تخفیف";
            this.fTakhfifDataGridViewTextBoxColumn.Name = "fTakhfifDataGridViewTextBoxColumn";
            this.fTakhfifDataGridViewTextBoxColumn.Width = 150;
            // 
            // MandehRow
            // 
            this.MandehRow.DefaultCellStyle.Format = "N0";
            this.MandehRow.HeaderText = "مانده";
            this.MandehRow.Name = "MandehRow";
            this.MandehRow.Width = 150;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(990, 20);
            this.label1.Name = "label1";
            this.label1.Text = "نام بیمار:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(990, 125);
            this.label2.Name = "label2";
            this.label2.Text = "ویزیت ها";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(450, 125);
            this.label3.Name = "label3";
            this.label3.Text = "خدمات ویزیت";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(990, 375);
            this.label4.Name = "label4";
            this.label4.Text = "داروهای ویزیت";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(450, 375);
            this.label5.Name = "label5";
            this.label5.Text = "پرداخت های ویزیت";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(990, 590);
            this.label6.Name = "label6";
            this.label6.Text = "صورتحساب ها";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(990, 800);
            this.label7.Name = "label7";
            this.label7.Text = "جمع مبلغ";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(750, 800);
            this.label8.Name = "label8";
            this.label8.Text = "جمع پرداختی";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(510, 800);
            this.label9.Name = "label9";
            this.label9.Text = "جمع تخفیف";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new Point(270, 800);
            this.label10.Name = "label10";
            this.label10.Text = "مانده";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new Point(240, 585);
            this.label11.Name = "label11";
            this.label11.Text = "جمع پرداخت:";
            // 
            // TxtName1
            // 
            this.TxtName1.Font = new Font("IRANSans", 11F, FontStyle.Bold);
            this.TxtName1.Location = new Point(760, 16);
            this.TxtName1.Name = "TxtName1";
            this.TxtName1.ReadOnly = true;
            this.TxtName1.Size = new Size(220, 30);
            this.TxtName1.TabIndex = 5;
            // 
            // TxtFilter
            // 
            this.TxtFilter.Location = new Point(600, 122);
            this.TxtFilter.Name = "TxtFilter";
            this.TxtFilter.ReadOnly = true;
            this.TxtFilter.Size = new Size(110, 24);
            this.TxtFilter.TabIndex = 6;
            // 
            // TxtAll
            // 
            this.TxtAll.Location = new Point(560, 122);
            this.TxtAll.Name = "TxtAll";
            this.TxtAll.ReadOnly = true;
            this.TxtAll.Size = new Size(36, 24);
            this.TxtAll.TabIndex = 7;
            // 
            // textBox2
            // 
            this.textBox2.Location = new Point(60, 122);
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            this.textBox2.Size = new Size(36, 24);
            this.textBox2.TabIndex = 8;
            // 
            // textBox1
            // 
            this.textBox1.Location = new Point(20, 122);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new Size(36, 24);
            this.textBox1.TabIndex = 9;
            // 
            // textBox4
            // 
            this.textBox4.Location = new Point(600, 372);
            this.textBox4.Name = "textBox4";
            this.textBox4.ReadOnly = true;
            this.textBox4.Size = new Size(36, 24);
            this.textBox4.TabIndex = 10;
            // 
            // textBox3
            // 
            this.textBox3.Location = new Point(560, 372);
            this.textBox3.Name = "textBox3";
            this.textBox3.ReadOnly = true;
            this.textBox3.Size = new Size(36, 24);
            this.textBox3.TabIndex = 11;
            // 
            // textBox5
            // 
            this.textBox5.Location = new Point(20, 372);
            this.textBox5.Name = "textBox5";
            this.textBox5.ReadOnly = true;
            this.textBox5.Size = new Size(36, 24);
            this.textBox5.TabIndex = 12;
            // 
            // textBox6
            // 
            this.textBox6.Location = new Point(60, 582);
            this.textBox6.Name = "textBox6";
            this.textBox6.ReadOnly = true;
            this.textBox6.Size = new Size(110, 24);
            this.textBox6.TabIndex = 13;
            this.textBox6.TextChanged += new System.EventHandler(this.textBox6_TextChanged);
            // 
            // TxtFMablagh
            // 
            this.TxtFMablagh.Location = new Point(860, 797);
            this.TxtFMablagh.Name = "TxtFMablagh";
            this.TxtFMablagh.ReadOnly = true;
            this.TxtFMablagh.Size = new Size(110, 24);
            this.TxtFMablagh.TabIndex = 14;
            // 
            // TxtFDade
            // 
            this.TxtFDade.Location = new Point(620, 797);
            this.TxtFDade.Name = "TxtFDade";
            this.TxtFDade.ReadOnly = true;
            this.TxtFDade.Size = new Size(110, 24);
            this.TxtFDade.TabIndex = 15;
            // 
            // TxtFTakhfif
            // 
            this.TxtFTakhfif.Location = new Point(380, 797);
            this.TxtFTakhfif.Name = "TxtFTakhfif";
            this.TxtFTakhfif.ReadOnly = true;
            this.TxtFTakhfif.Size = new Size(110, 24);
            this.TxtFTakhfif.TabIndex = 16;
            // 
            // TxtFMande
            // 
            this.TxtFMande.Location = new Point(140, 797);
            this.TxtFMande.Name = "TxtFMande";
            this.TxtFMande.ReadOnly = true;
            this.TxtFMande.Size = new Size(110, 24);
            this.TxtFMande.TabIndex = 17;
            // 
            // BtnEdit
            // 
            this.BtnEdit.Location = new Point(560, 60);
            this.BtnEdit.Name = "BtnEdit";
            this.BtnEdit.Size = new Size(130, 33);
            this.BtnEdit.TabIndex = 18;
            this.BtnEdit.Text = "ویرایش";
            this.BtnEdit.Click += new System.EventHandler(this.BtnEdit_Click);
            // 
            // BtnRestPaper
            // 
            this.BtnRestPaper.Location = new Point(420, 60);
            this.BtnRestPaper.Name = "BtnRestPaper";
            this.BtnRestPaper.Size = new Size(130, 33);
            this.BtnRestPaper.TabIndex = 19;
            this.BtnRestPaper.Text = "گواهی استراحت";
            this.BtnRestPaper.Click += new System.EventHandler(this.BtnRestPaper_Click);
            // 
            // BtnAddDetails
            // 
            this.BtnAddDetails.Location = new Point(280, 60);
            this.BtnAddDetails.Name = "BtnAddDetails";
            this.BtnAddDetails.Size = new Size(130, 33);
            this.BtnAddDetails.TabIndex = 20;
            this.BtnAddDetails.Text = "جزئیات بیشتر";
            this.BtnAddDetails.Click += new System.EventHandler(this.BtnAddDetails_Click);
            // 
            // BtnPrint
            // 
            this.BtnPrint.Location = new Point(140, 60);
            this.BtnPrint.Name = "BtnPrint";
            this.BtnPrint.Size = new Size(130, 33);
            this.BtnPrint.TabIndex = 21;
            this.BtnPrint.Text = "صورتحساب کلی";
            this.BtnPrint.Click += new System.EventHandler(this.BtnPrint_Click);
            // 
            // PicPhoto
            // 
            this.PicPhoto.BorderStyle = BorderStyle.FixedSingle;
            this.PicPhoto.Cursor = Cursors.Hand;
            this.PicPhoto.Location = new Point(20, 10);
            this.PicPhoto.Name = "PicPhoto";
            this.PicPhoto.Size = new Size(100, 100);
            this.PicPhoto.SizeMode = PictureBoxSizeMode.Zoom;
            this.PicPhoto.Click += new System.EventHandler(this.PicPhoto_Click);
            // 
            // FrmPatientDoc
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(1100, 840);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.dataGridView2);
            this.Controls.Add(this.dataGridView4);
            this.Controls.Add(this.dataGridView3);
            this.Controls.Add(this.dataGridView5);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.TxtName1);
            this.Controls.Add(this.TxtFilter);
            this.Controls.Add(this.TxtAll);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.textBox4);
            this.Controls.Add(this.textBox3);
            this.Controls.Add(this.textBox5);
            this.Controls.Add(this.textBox6);
            this.Controls.Add(this.TxtFMablagh);
            this.Controls.Add(this.TxtFDade);
            this.Controls.Add(this.TxtFTakhfif);
            this.Controls.Add(this.TxtFMande);
            this.Controls.Add(this.BtnEdit);
            this.Controls.Add(this.BtnRestPaper);
            this.Controls.Add(this.BtnAddDetails);
            this.Controls.Add(this.BtnPrint);
            this.Controls.Add(this.PicPhoto);
            this.Font = new Font("Tahoma", 9F);
            this.Name = "FrmPatientDoc";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "پرونده بیمار";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmPatientDoc_Load);
            ((ISupportInitialize)(this.dataGridView1)).EndInit();
            ((ISupportInitialize)(this.dataGridView2)).EndInit();
            ((ISupportInitialize)(this.dataGridView4)).EndInit();
            ((ISupportInitialize)(this.dataGridView3)).EndInit();
            ((ISupportInitialize)(this.dataGridView5)).EndInit();
            ((ISupportInitialize)(this.PicPhoto)).EndInit();
            ((ISupportInitialize)(this.nabzDataDataSet)).EndInit();
            ((ISupportInitialize)(this.nabzDataDataSet1)).EndInit();
            ((ISupportInitialize)(this.factorListBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
