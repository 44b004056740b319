/*
 * Builds a rest certificate from text the user finishes typing. Load puts PatientName into the
 * multiline box with the caret after it. The print button then passes that text,
 * PublicVar.MatabName and PublicVar.TodayDate to the embedded RptOffDay report as three
 * parameters. It then renders the report in print layout.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Nabz.Classes;

namespace Nabz.Forms
{
    /// <summary>
    /// The rest certificate: an editable text that starts with PatientName, previewed through the
    /// report viewer with the clinic's name and today's date.
    /// </summary>
    public class FrmPrintOffDay : Form
    {
        #region Definations

        /// <summary>The start of the certificate's text: the patient's name and a space.</summary>
        public string PatientName;

        private TextBox TxtText;
        private Button BtnPrint;
        private ReportViewer reportViewer1;
        private IContainer components = null;

        #endregion

        public FrmPrintOffDay()
        {
            InitializeComponent();
        }

        private void FrmPrintOffDay_Load(object sender, EventArgs e)
        {
            // The user completes the text after the name.
            TxtText.Text = PatientName;
            // A zero-length selection at TextLength puts the caret after the name, ready for
            // typing.
            TxtText.Select(TxtText.TextLength, 0);
        }

        private void BtnPrint_Click(object sender, EventArgs e)
        {
            // The parameter names must match those declared in RptOffDay.rdlc. They are set before
            // RefreshReport so the preview shows the current text.
            reportViewer1.LocalReport.SetParameters(new ReportParameter("OffDayText", TxtText.Text));
            reportViewer1.LocalReport.SetParameters(new ReportParameter("MatabName", PublicVar.MatabName));
            reportViewer1.LocalReport.SetParameters(new ReportParameter("ReportDate", PublicVar.TodayDate));
            reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
            reportViewer1.ZoomMode = ZoomMode.Percent;
            reportViewer1.RefreshReport();
        }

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
            this.TxtText = new TextBox();
            this.BtnPrint = new Button();
            this.reportViewer1 = new ReportViewer();
            this.SuspendLayout();
            // 
            // TxtText
            // 
            this.TxtText.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.TxtText.Font = new Font("Tahoma", 11F);
            this.TxtText.Location = new Point(12, 12);
            this.TxtText.Multiline = true;
            this.TxtText.Name = "TxtText";
            this.TxtText.Size = new Size(776, 110);
            this.TxtText.TabIndex = 0;
            // 
            // BtnPrint
            // 
            this.BtnPrint.Location = new Point(12, 130);
            this.BtnPrint.Name = "BtnPrint";
            this.BtnPrint.Size = new Size(116, 33);
            this.BtnPrint.TabIndex = 1;
            this.BtnPrint.Text = "چاپ";
            this.BtnPrint.Click += new EventHandler(this.BtnPrint_Click);
            // 
            // reportViewer1
            // 
            this.reportViewer1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "Nabz.Reports.RptOffDay.rdlc";
            this.reportViewer1.Location = new Point(12, 172);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.ServerReport.BearerToken = null;
            this.reportViewer1.Size = new Size(776, 316);
            this.reportViewer1.TabIndex = 2;
            // 
            // FrmPrintOffDay
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(800, 500);
            this.Controls.Add(this.TxtText);
            this.Controls.Add(this.BtnPrint);
            this.Controls.Add(this.reportViewer1);
            this.Name = "FrmPrintOffDay";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "گواهی استراحت";
            this.Load += new EventHandler(this.FrmPrintOffDay_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
