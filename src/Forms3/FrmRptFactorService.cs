/*
 * Displays the embedded factor-service report maximized. The report has no data source, so its
 * content comes only from four string parameters. The caller must set those fields before Load
 * reads them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Media;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace Nabz.Forms3
{
    public class FrmRptFactorService : Form
    {
        #region Definations

        public string reportname;
        /// <summary>
        /// Assigned by the caller; null values reach the report unchanged.
        /// </summary>
        public string PatientName;
        public string VisitDate;
        public string Price;
        public string MatabName;

        private ReportViewer reportViewer1;
        private IContainer components = null;

        #endregion

        #region Events

        public FrmRptFactorService()
        {
            InitializeComponent();
        }

        private void FrmRptFactorService_Load(object sender, EventArgs e)
        {
            //نمایش در قالب گزارش
            var pPatientName = new ReportParameter("PatientName", PatientName);
            var pVisitDate = new ReportParameter("VisitDate", VisitDate);
            var pPrice = new ReportParameter("Price", Price);
            var pMatabName = new ReportParameter("MatabName", MatabName);

            // Each name must match a parameter declared in the report definition.
            reportViewer1.LocalReport.SetParameters(pPatientName);
            reportViewer1.LocalReport.SetParameters(pVisitDate);
            reportViewer1.LocalReport.SetParameters(pPrice);
            reportViewer1.LocalReport.SetParameters(pMatabName);

            reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
            reportViewer1.ZoomMode = ZoomMode.Percent;
            // Renders only after every parameter is set.
            reportViewer1.RefreshReport();
        }

        #endregion

        #region Designer

        /// <summary>
        /// InitializeComponent here never assigns components, so only the base disposal does any
        /// work.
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
        /// The viewer fills the form, and the form opens maximized.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmRptFactorService));
            this.reportViewer1 = new ReportViewer();
            this.SuspendLayout();
            // 
            // reportViewer1
            // 
            this.reportViewer1.Dock = DockStyle.Fill;
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "Nabz.Reports.RptFactorService.rdlc";
            this.reportViewer1.Location = new Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.ServerReport.BearerToken = null;
            this.reportViewer1.Size = new Size(489, 437);
            this.reportViewer1.TabIndex = 0;
            // 
            // FrmRptFactorService
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(489, 437);
            this.Controls.Add(this.reportViewer1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmRptFactorService";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.FrmRptFactorService_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
