/*
 * Displays one image that the caller puts in img, in a window that opens maximized.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Nabz.Forms
{
    /// <summary>
    /// Shows a patient's photo large.
    /// </summary>
    public class FrmShowPhoto : Form
    {
        #region Definations

        /// <summary>Set by the caller before Show.</summary>
        public Image img;

        private PictureBox pictureBox1;
        private IContainer components = null;

        #endregion

        public FrmShowPhoto()
        {
            InitializeComponent();
        }

        private void FrmShowPhoto_Load(object sender, EventArgs e)
        {
            // img is read only here, so changing it after the form has loaded does not change the
            // picture; a null img leaves the box empty.
            pictureBox1.Image = img;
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

        /// <summary>
        /// The picture box fills the form and Zoom scales the image to fit while keeping its
        /// proportions, with black showing in the margins.
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureBox1 = new PictureBox();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = Color.Black;
            this.pictureBox1.Dock = DockStyle.Fill;
            this.pictureBox1.Location = new Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(800, 600);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            // 
            // FrmShowPhoto
            // 
            this.ClientSize = new Size(800, 600);
            this.Controls.Add(this.pictureBox1);
            this.Name = "FrmShowPhoto";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "تصویر بیمار";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.FrmShowPhoto_Load);
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
