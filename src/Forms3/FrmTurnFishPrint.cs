/*
 * Prints an appointment slip through the embedded RptTurnFish report. The report has no data
 * source, so it is driven entirely by nine string parameters. Eight come from fields the caller
 * sets before showing the form; the address comes from PublicVar. The form opens maximized and
 * right-to-left, with a titled header strip above the viewer.
 */
using System;
using System.ComponentModel;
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
    public class FrmTurnFishPrint : Form
    {
        #region Definations

        /// <summary>
        /// The caller assigns these before showing the form; Load reads them once.
        /// </summary>
        public string PatientName;
        public string TurnDate;
        public string TurnHour;
        public string TurnNumber;
        public string NationalityId;
        public string MatabName;
        public string MatabServices;
        public string VisitType;
        public string MatabAddress;

        private ReportViewer reportViewer1;
        private Panel panel3;
        private Label label5;
        private IContainer components = null;

        #endregion

        #region Events

        public FrmTurnFishPrint()
        {
            InitializeComponent();
        }

        private void FrmTurnFishPrint_Load(object sender, EventArgs e)
        {
            //نمایش در قالب گزارش
            var pPatientName = new ReportParameter("PatientName", PatientName);
            var pTurnDate = new ReportParameter("TurnDate", TurnDate);
            var pTurnHour = new ReportParameter("TurnHour", TurnHour);
            var pTurnNumber = new ReportParameter("TurnNumber", TurnNumber);
            var pMatabName = new ReportParameter("MatabName", MatabName);
            var pMatabServices = new ReportParameter("MatabServices", MatabServices);
            var pVisitType = new ReportParameter("VisitType", VisitType);
            // Read from PublicVar.MatabAddress at load time, not from the field of the same name.
            var pMatabAddress = new ReportParameter("MatabAddress", PublicVar.MatabAddress);
            var pNationalityId = new ReportParameter("NationalityId", NationalityId);
            // Each name must match a parameter declared in the report definition.
            this.reportViewer1.LocalReport.SetParameters(pPatientName);
            this.reportViewer1.LocalReport.SetParameters(pTurnDate);
            this.reportViewer1.LocalReport.SetParameters(pTurnHour);
            this.reportViewer1.LocalReport.SetParameters(pTurnNumber);
            this.reportViewer1.LocalReport.SetParameters(pMatabName);
            this.reportViewer1.LocalReport.SetParameters(pMatabServices);
            this.reportViewer1.LocalReport.SetParameters(pVisitType);
            this.reportViewer1.LocalReport.SetParameters(pMatabAddress);
            this.reportViewer1.LocalReport.SetParameters(pNationalityId);

            // PrintLayout shows pages as they will print.
            this.reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
            this.reportViewer1.ZoomMode = ZoomMode.Percent;
            // Rendered only after all nine parameters are set.
            this.reportViewer1.RefreshReport();
        }

        #endregion

        #region Designer

        /// <summary>
        /// InitializeComponent never assigns components here, so only the base disposal runs.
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
        /// panel3 is docked to the top, and the viewer starts below it and is anchored on all four
        /// sides, so it grows with the maximized window.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmTurnFishPrint));
            this.reportViewer1 = new ReportViewer();
            this.panel3 = new Panel();
            this.label5 = new Label();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // reportViewer1
            // 
            this.reportViewer1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "Nabz.Reports.RptTurnFish.rdlc";
            this.reportViewer1.Location = new Point(10, 54);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.ServerReport.BearerToken = null;
            this.reportViewer1.Size = new Size(814, 445);
            this.reportViewer1.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.BackgroundImage = ((Image)(resources.GetObject("panel3.BackgroundImage")));
            this.panel3.Controls.Add(this.label5);
            this.panel3.Dock = DockStyle.Top;
            this.panel3.Location = new Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(834, 43);
            this.panel3.TabIndex = 107;
            // 
            // label5
            // 
            this.label5.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.BackColor = Color.Transparent;
            this.label5.Font = new Font("IRANSans", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label5.ForeColor = Color.White;
            this.label5.Location = new Point(678, 9);
            this.label5.Name = "label5";
            this.label5.Size = new Size(156, 25);
            this.label5.TabIndex = 1;
            this.label5.Text = "چاپ فیش نوبت دهی";
            this.label5.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // FrmTurnFishPrint
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(834, 505);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.reportViewer1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmTurnFishPrint";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.FrmTurnFishPrint_Load);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
