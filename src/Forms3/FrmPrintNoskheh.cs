/*
 * Shows a printable drug list for one visit. The caller sets FKVisitID and PatientName before
 * showing the form. On Load, FillByVisitID fills the VisitDrugList table in nabzDataDataSet1,
 * which reaches the report through visitDrugListBindingSource. The clinic name, date, services and
 * address are read from PublicVar and passed to the report as parameters, then the report is
 * rendered.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Media;
using System.Security.Cryptography;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Nabz.Classes;
using Nabz.NabzDataDataSet1TableAdapters;
using Nabz.NabzDataDataSetTableAdapters;

namespace Nabz.Forms3
{
    public class FrmPrintNoskheh : Form
    {
        #region Definations

        /// <summary>
        /// Key passed to FillByVisitID; Load reads it only once, so it must be assigned before the
        /// form is shown.
        /// </summary>
        public int FKVisitID;
        /// <summary>
        /// This field and the next three are overwritten from PublicVar in Load, so any value a
        /// caller assigns beforehand is replaced.
        /// </summary>
        public string MatabName;
        public string FactorDate;
        public string MatabServices;
        public string MatabAddress;
        /// <summary>
        /// Not taken from PublicVar; the caller must set it, or the PatientName parameter gets
        /// null.
        /// </summary>
        public string PatientName;

        private ReportViewer reportViewer1;
        private Nabz.NabzDataDataSetTableAdapters.VisitDrugListTableAdapter visitDrugListTableAdapter1;
        private NabzDataDataSet1 nabzDataDataSet11;
        private NabzDataDataSet nabzDataDataSet1;
        private BindingSource visitDrugListBindingSource;
        private Panel panel3;
        private Label label5;
        private IContainer components = null;

        #endregion

        #region Events

        public FrmPrintNoskheh()
        {
            InitializeComponent();
        }

        private void FrmPrintNoskheh_Load(object sender, EventArgs e)
        {
            //نمایش دروقالب گزارش
            visitDrugListTableAdapter1.FillByVisitID(this.nabzDataDataSet1.VisitDrugList, FKVisitID);

            //نمایش در قالب گزارش
            MatabName = PublicVar.MatabName;
            FactorDate = PublicVar.TodayDate;
            MatabServices = PublicVar.MatabServices;
            MatabAddress = PublicVar.MatabAddress;
            var pMatabName = new ReportParameter("MatabName", MatabName);
            var pReportDate = new ReportParameter("ReportDate", FactorDate);
            var pPatientName = new ReportParameter("PatientName", PatientName);
            var pMatabServices = new ReportParameter("MatabServices", MatabServices);
            var pMatabAddress = new ReportParameter("MatabAddress", MatabAddress);
            // One parameter per call; each name must match a parameter declared in the embedded
            // report definition.
            reportViewer1.LocalReport.SetParameters(pMatabName);
            reportViewer1.LocalReport.SetParameters(pReportDate);
            reportViewer1.LocalReport.SetParameters(pPatientName);
            reportViewer1.LocalReport.SetParameters(pMatabServices);
            reportViewer1.LocalReport.SetParameters(pMatabAddress);
            reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
            reportViewer1.ZoomMode = ZoomMode.Percent;
            // Comes last so rendering sees the filled table and all five parameters.
            reportViewer1.RefreshReport();
        }

        #endregion

        #region Designer

        /// <summary>
        /// components owns the binding source created in InitializeComponent.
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
        /// The report data source named "DataSet1" wraps visitDrugListBindingSource, which points
        /// at the same VisitDrugList table instance that Load fills, so no rebinding is needed
        /// after the fill.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ReportDataSource reportDataSource1 = new ReportDataSource();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmPrintNoskheh));
            this.visitDrugListBindingSource = new BindingSource(this.components);
            this.nabzDataDataSet1 = new NabzDataDataSet();
            this.reportViewer1 = new ReportViewer();
            this.visitDrugListTableAdapter1 = new Nabz.NabzDataDataSetTableAdapters.VisitDrugListTableAdapter();
            this.nabzDataDataSet11 = new NabzDataDataSet1();
            this.panel3 = new Panel();
            this.label5 = new Label();
            ((ISupportInitialize)(this.visitDrugListBindingSource)).BeginInit();
            ((ISupportInitialize)(this.nabzDataDataSet1)).BeginInit();
            ((ISupportInitialize)(this.nabzDataDataSet11)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // visitDrugListBindingSource
            // 
            this.visitDrugListBindingSource.DataMember = "VisitDrugList";
            this.visitDrugListBindingSource.DataSource = this.nabzDataDataSet1;
            // 
            // nabzDataDataSet1
            // 
            this.nabzDataDataSet1.DataSetName = "NabzDataDataSet";
            this.nabzDataDataSet1.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // reportViewer1
            // 
            this.reportViewer1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            reportDataSource1.Name = "DataSet1";
            reportDataSource1.Value = this.visitDrugListBindingSource;
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "Nabz.Reports.RptNoskheh.rdlc";
            this.reportViewer1.Location = new Point(6, 54);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.ServerReport.BearerToken = null;
            this.reportViewer1.Size = new Size(894, 437);
            this.reportViewer1.TabIndex = 0;
            // 
            // visitDrugListTableAdapter1
            // 
            this.visitDrugListTableAdapter1.ClearBeforeFill = true;
            // 
            // nabzDataDataSet11
            // 
            this.nabzDataDataSet11.DataSetName = "NabzDataDataSet1";
            this.nabzDataDataSet11.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // panel3
            // 
            this.panel3.BackColor = Color.DarkSlateBlue;
            this.panel3.Controls.Add(this.label5);
            this.panel3.Dock = DockStyle.Top;
            this.panel3.Location = new Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(906, 35);
            this.panel3.TabIndex = 107;
            // 
            // label5
            // 
            this.label5.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.BackColor = Color.Transparent;
            this.label5.Font = new Font("IRANSans", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label5.ForeColor = Color.White;
            this.label5.Location = new Point(824, 5);
            this.label5.Name = "label5";
            this.label5.Size = new Size(79, 24);
            this.label5.TabIndex = 1;
            this.label5.Text = "چاپ نسخه";
            this.label5.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // FrmPrintNoskheh
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(906, 497);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.reportViewer1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmPrintNoskheh";
            this.RightToLeft = RightToLeft.Yes;
            this.Load += new EventHandler(this.FrmPrintNoskheh_Load);
            ((ISupportInitialize)(this.visitDrugListBindingSource)).EndInit();
            ((ISupportInitialize)(this.nabzDataDataSet1)).EndInit();
            ((ISupportInitialize)(this.nabzDataDataSet11)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
