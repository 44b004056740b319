/*
 * Shows a fixed-size, right-to-left dialog with the message centred in a label and the caption as
 * the window title. Its one button returns DialogResult.OK and also answers Enter. The Yes/No
 * subclass keeps this layout, turns the same button into Yes and adds a No button.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Nabz.Classes
{
    /// <summary>
    /// The program's right-to-left message: the text, the caption as title, and OK.
    /// </summary>
    public class MyMessageBox : Form
    {
        #region Definations

        protected Label LblText;
        protected Button BtnOk;

        #endregion

        public MyMessageBox(string text, string caption)
        {
            // Must run first, because LblText is null until InitializeComponent creates it.
            InitializeComponent();
            this.LblText.Text = text;
            this.Text = caption;
        }

        #region Designer

        private void InitializeComponent()
        {
            this.LblText = new Label();
            this.BtnOk = new Button();
            this.SuspendLayout();
            // 
            // LblText
            // 
            this.LblText.Font = new Font("Tahoma", 10F);
            this.LblText.Location = new Point(12, 12);
            this.LblText.Name = "LblText";
            this.LblText.Size = new Size(336, 60);
            this.LblText.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // BtnOk
            // 
            this.BtnOk.DialogResult = DialogResult.OK;
            this.BtnOk.Font = new Font("Tahoma", 9F);
            this.BtnOk.Location = new Point(140, 80);
            this.BtnOk.Name = "BtnOk";
            this.BtnOk.Size = new Size(80, 30);
            this.BtnOk.TabIndex = 0;
            this.BtnOk.Text = "تایید";
            // 
            // MyMessageBox
            // 
            this.AcceptButton = this.BtnOk;
            this.ClientSize = new Size(360, 122);
            this.Controls.Add(this.LblText);
            this.Controls.Add(this.BtnOk);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MyMessageBox";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }

        #endregion
    }

    /// <summary>
    /// The same message with Yes and No, for a question.
    /// </summary>
    public class MyMessageBoxYesNo : MyMessageBox
    {
        private Button BtnNo;

        public MyMessageBoxYesNo(string text, string caption) : base(text, caption)
        {
            // This is still the AcceptButton, so Enter now answers Yes.
            this.BtnOk.DialogResult = DialogResult.Yes;
            this.BtnOk.Text = "بله";
            // Yes spans 190–270 and No 90–170, a pair centred on 180, the middle of the 360-wide
            // client area.
            this.BtnOk.Location = new Point(190, 80);
            this.BtnNo = new Button();
            this.BtnNo.DialogResult = DialogResult.No;
            this.BtnNo.Font = new Font("Tahoma", 9F);
            this.BtnNo.Location = new Point(90, 80);
            this.BtnNo.Name = "BtnNo";
            this.BtnNo.Size = new Size(80, 30);
            this.BtnNo.TabIndex = 1;
            this.BtnNo.Text = "خیر";
            this.Controls.Add(this.BtnNo);
            // Escape now clicks No.
            this.CancelButton = this.BtnNo;
        }
    }
}
