/*
 * Shows a patient's full account statement. On Load, both generated datasets are filled for the
 * same PatientID: FactorList through FillByPatientID and VisitService through FillByPatID. Those
 * tables feed reportViewer3 as report data sources "DataSet1" and "DataSet2". Totals arrive from
 * the caller as ready-made strings. The clinic name, address, services, doctor name and date are
 * read from PublicVar at load time. Only reportViewer3 is added to the form's controls.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Media;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Nabz.Classes;
using Nabz.NabzDataDataSet1TableAdapters;
using Nabz.NabzDataDataSetTableAdapters;

namespace Nabz.Forms3
{
    public class FrmSouratHesabKolli : Form
    {
        #region Definations

        /// <summary>
        /// Single key for both fills; it must be set before the form is shown.
        /// </summary>
        public int PatientID;
        public string PatientName;
        public string Tel;
        public string mob;
        public string Address;
        public string MatabName;
        public string MatabServices;
        public string MatabAddress;
        /// <summary>
        /// These four totals are passed through unchanged as string parameters; this form computes
        /// none of them.
        /// </summary>
        public string TxtFMande;
        public string TxtFDade;
        public string TxtFMablagh;
        public string TxtFTakhfif;

        private ReportViewer reportViewer2;
        private ReportViewer reportViewer3;
        private BindingSource factorListBindingSource;
        private NabzDataDataSet1 nabzDataDataSet1;
        private Nabz.NabzDataDataSet1TableAdapters.FactorListTableAdapter factorListTableAdapter;
        private Nabz.NabzDataDataSetTableAdapters.VisitServiceTableAdapter visitServiceTableAdapter;
        private BindingSource visitServiceBindingSource;
        private NabzDataDataSet nabzDataDataSet;
        private IContainer components = null;

        #endregion

        #region Events

        public FrmSouratHesabKolli()
        {
            InitializeComponent();
        }

        private void FrmSouratHesabKolli_Load(object sender, EventArgs e)
        {
            // ClearBeforeFill is true on both adapters, so each fill replaces the table's rows
            // instead of appending to them.
            factorListTableAdapter.FillByPatientID(nabzDataDataSet1.FactorList, PatientID);
            visitServiceTableAdapter.FillByPatID(nabzDataDataSet.VisitService, PatientID);
            var pPatientName = new ReportParameter("PatientName", PatientName);
            var pTxtFMablagh = new ReportParameter("TxtFMablagh", TxtFMablagh);
            var pTxtFTakhfif = new ReportParameter("TxtFTakhfif", TxtFTakhfif);
            var pTxtFDade = new ReportParameter("TxtFDade", TxtFDade);
            var pTxtFMande = new ReportParameter("TxtFMande", TxtFMande);
            // These values come from PublicVar rather than this form's fields, so they reflect the
            // global state when Load runs.
            var pMatabAddress = new ReportParameter("MatabAddress", PublicVar.MatabAddress);
            var vFactorDate = new ReportParameter("FactorDate", PublicVar.TodayDate);
            var vDrName = new ReportParameter("DrName", PublicVar.DrName);
            var vMatabServices = new ReportParameter("MatabServices", PublicVar.MatabServices);
            var vMatabName = new ReportParameter("MatabName", PublicVar.MatabName);
            // Ten single-parameter calls; every name must exist in the report definition.
            reportViewer3.LocalReport.SetParameters(pPatientName);
            reportViewer3.LocalReport.SetParameters(pTxtFMablagh);
            reportViewer3.LocalReport.SetParameters(pTxtFTakhfif);
            reportViewer3.LocalReport.SetParameters(pTxtFDade);
            reportViewer3.LocalReport.SetParameters(pTxtFMande);
            reportViewer3.LocalReport.SetParameters(pMatabAddress);
            reportViewer3.LocalReport.SetParameters(vFactorDate);
            reportViewer3.LocalReport.SetParameters(vDrName);
            reportViewer3.LocalReport.SetParameters(vMatabServices);
            reportViewer3.LocalReport.SetParameters(vMatabName);
            reportViewer3.SetDisplayMode(DisplayMode.PrintLayout);
            reportViewer3.ZoomMode = ZoomMode.PageWidth;
            reportViewer3.ZoomPercent = 150;
            // Rendered last, after both tables are filled and all parameters are set.
            reportViewer3.RefreshReport();
        }

        #endregion

        #region Designer

        /// <summary>
        /// components owns both binding sources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The data source names "DataSet1" and "DataSet2" must match the dataset names inside the
        /// embedded report resource named below. The binding sources point at the same table
        /// instances that Load fills.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ReportDataSource reportDataSource1 = new ReportDataSource();
            ReportDataSource reportDataSource2 = new ReportDataSource();
            this.factorListBindingSource = new BindingSource(this.components);
            this.nabzDataDataSet1 = new NabzDataDataSet1();
            this.visitServiceBindingSource = new BindingSource(this.components);
            this.nabzDataDataSet = new NabzDataDataSet();
            this.reportViewer2 = new ReportViewer();
            this.reportViewer3 = new ReportViewer();
            this.factorListTableAdapter = new Nabz.NabzDataDataSet1TableAdapters.FactorListTableAdapter();
            this.visitServiceTableAdapter = new Nabz.NabzDataDataSetTableAdapters.VisitServiceTableAdapter();
            ((ISupportInitialize)(this.factorListBindingSource)).BeginInit();
            ((ISupportInitialize)(this.nabzDataDataSet1)).BeginInit();
            ((ISupportInitialize)(this.visitServiceBindingSource)).BeginInit();
            ((ISupportInitialize)(this.nabzDataDataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // factorListBindingSource
            // 
            this.factorListBindingSource.DataMember = "FactorList";
            this.factorListBindingSource.DataSource = this.nabzDataDataSet1;
            // 
            // nabzDataDataSet1
            // 
            this.nabzDataDataSet1.DataSetName = "NabzDataDataSet1";
            this.nabzDataDataSet1.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // visitServiceBindingSource
            // 
            this.visitServiceBindingSource.DataMember = "VisitService";
            this.visitServiceBindingSource.DataSource = this.nabzDataDataSet;
            // 
            // nabzDataDataSet
            // 
            this.nabzDataDataSet.DataSetName = "NabzDataDataSet";
            this.nabzDataDataSet.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // reportViewer2
            // 
            this.reportViewer2.Location = new Point(0, 0);
            this.reportViewer2.Name = "reportViewer2";
            this.reportViewer2.ServerReport.BearerToken = null;
            this.reportViewer2.Size = new Size(396, 246);
            this.reportViewer2.TabIndex = 0;
            // 
            // reportViewer3
            // 
            this.reportViewer3.Dock = DockStyle.Fill;
            reportDataSource1.Name = "DataSet1";
            reportDataSource1.Value = this.factorListBindingSource;
            reportDataSource2.Name = "DataSet2";
            reportDataSource2.Value = this.visitServiceBindingSource;
            this.reportViewer3.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer3.LocalReport.DataSources.Add(reportDataSource2);
            this.reportViewer3.LocalReport.ReportEmbeddedResource = "Nabz.Forms3.FrmSouratHesabKolli.rdlc";
            this.reportViewer3.Location = new Point(0, 0);
            this.reportViewer3.Name = "reportViewer3";
            this.reportViewer3.ServerReport.BearerToken = null;
            this.reportViewer3.Size = new Size(800, 450);
            this.reportViewer3.TabIndex = 0;
            // 
            // factorListTableAdapter
            // 
            this.factorListTableAdapter.ClearBeforeFill = true;
            // 
            // visitServiceTableAdapter
            // 
            this.visitServiceTableAdapter.ClearBeforeFill = true;
            // 
            // FrmSouratHesabKolli
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(800, 450);
            this.Controls.Add(this.reportViewer3);
            this.Name = "FrmSouratHesabKolli";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "خلاصه پرونده و صورتحساب";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.FrmSouratHesabKolli_Load);
            ((ISupportInitialize)(this.factorListBindingSource)).EndInit();
            ((ISupportInitialize)(this.nabzDataDataSet1)).EndInit();
            ((ISupportInitialize)(this.visitServiceBindingSource)).EndInit();
            ((ISupportInitialize)(this.nabzDataDataSet)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
