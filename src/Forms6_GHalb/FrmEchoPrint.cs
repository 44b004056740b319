/*
 * Shows the echo report for one visit in a ReportViewer in print layout. The caller sets the
 * public fields before showing the form. On Load, FillEcho loads the visit's TblEcho rows into the
 * dataset that echoBindingSource reads, and through it the report's DataSet1. The text parameters
 * are then set and the report is rendered. FillEcho is virtual and the controls are protected, so
 * a derived form can fill other data into the same viewer.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Nabz.Classes;

namespace Nabz.Forms6_GHalb
{
    /// <summary>
    /// Print preview of page 1 of a visit's echo report: the TblEcho row of FkVisitID, with the
    /// patient's name, the visit date and the clinic as report parameters.
    /// </summary>
    public class FrmEchoPrint : Form
    {
        #region Definations

        /// <summary>
        /// FkVisitID, PatientName and VisitDate are read during Load, so they must be set before
        /// the form is shown.
        /// </summary>
        public int FkVisitID;
        public int FkPatientID;
        public string PatientName;
        public string VisitDate;

        protected ReportViewer reportViewer1;
        protected NabzDataDataSet1 nabzDataDataSet11;
        protected BindingSource echoBindingSource;
        private Panel panel3;
        protected Label label5;
        private IContainer components = null;

        #endregion

        #region Events

        public FrmEchoPrint()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the visit's row before RefreshReport, because the report's DataSet1 is bound to
        /// echoBindingSource over that table.
        /// </summary>
        protected virtual void FillEcho()
        {
            new NabzDataDataSet1TableAdapters.TblEchoTableAdapter().FillBy(nabzDataDataSet11.TblEcho, FkVisitID);
        }

        private void FrmEchoPrint_Load(object sender, EventArgs e)
        {
            FillEcho();
            // Each name must match a parameter of the embedded RptEcho.rdlc. The clinic values
            // come from PublicVar, which Program.LoadPublicVar fills at start.
            reportViewer1.LocalReport.SetParameters(new ReportParameter("PatientName", PatientName));
            reportViewer1.LocalReport.SetParameters(new ReportParameter("VisitDate", VisitDate));
            reportViewer1.LocalReport.SetParameters(new ReportParameter("MatabName", PublicVar.MatabName));
            reportViewer1.LocalReport.SetParameters(new ReportParameter("MatabAddress", PublicVar.MatabAddress));
            reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
            reportViewer1.ZoomMode = ZoomMode.Percent;
            // Runs last, so the report sees the filled rows and every parameter set above.
            reportViewer1.RefreshReport();
        }

        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ReportDataSource reportDataSource1 = new ReportDataSource();
            this.echoBindingSource = new BindingSource(this.components);
            this.nabzDataDataSet11 = new NabzDataDataSet1();
            this.reportViewer1 = new ReportViewer();
            this.panel3 = new Panel();
            this.label5 = new Label();
            ((ISupportInitialize)(this.echoBindingSource)).BeginInit();
            ((ISupportInitialize)(this.nabzDataDataSet11)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // echoBindingSource
            // 
            this.echoBindingSource.DataMember = "TblEcho";
            this.echoBindingSource.DataSource = this.nabzDataDataSet11;
            // 
            // nabzDataDataSet11
            // 
            this.nabzDataDataSet11.DataSetName = "NabzDataDataSet1";
            this.nabzDataDataSet11.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // reportViewer1
            // 
            this.reportViewer1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            reportDataSource1.Name = "DataSet1";
            reportDataSource1.Value = this.echoBindingSource;
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "Nabz.Reports.RptEcho.rdlc";
            this.reportViewer1.Location = new Point(6, 54);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.ServerReport.BearerToken = null;
            this.reportViewer1.Size = new Size(894, 437);
            this.reportViewer1.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.BackColor = Color.OliveDrab;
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
            this.label5.Location = new Point(790, 5);
            this.label5.Name = "label5";
            this.label5.Size = new Size(113, 24);
            this.label5.TabIndex = 1;
            this.label5.Text = "چاپ اکو - صفحه 1";
            this.label5.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // FrmEchoPrint
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(906, 497);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.reportViewer1);
            this.Name = "FrmEchoPrint";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.FrmEchoPrint_Load);
            ((ISupportInitialize)(this.echoBindingSource)).EndInit();
            ((ISupportInitialize)(this.nabzDataDataSet11)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
