/*
 * Shows a borderless, always-on-top 480 by 200 message panel 30 pixels from the top; lblMsg is
 * public so callers can replace the placeholder text, and the Ok button closes it.
 */
using Microsoft.WindowsMobile.Telephony;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace Wp7Theme
{
    public class frmDialog : Form
    {
        public Label lblMsg = null;
        public Button btnHide = null;
        private IContainer components = null;

        public frmDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Closing ends the form, so a caller blocked in ShowDialog regains control here.
        /// </summary>
        private void btnHide_Click(object sender, EventArgs e)
        {
            this.Close();
        }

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
            this.lblMsg = new Label();
            this.btnHide = new Button();
            this.SuspendLayout();
            // 
            // lblMsg
            // 
            this.lblMsg.Font = new Font("Segoe WP Light", 9F, FontStyle.Regular);
            this.lblMsg.ForeColor = Color.White;
            this.lblMsg.Location = new Point(3, 0);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new Size(477, 156);
            this.lblMsg.Text = "Generic Message.";
            // 
            // btnHide
            // 
            this.btnHide.BackColor = Color.FromArgb(50, 50, 50);
            this.btnHide.Font = new Font("Segoe WP Light", 9F, FontStyle.Regular);
            this.btnHide.ForeColor = Color.White;
            this.btnHide.Location = new Point(327, 162);
            this.btnHide.Name = "btnHide";
            this.btnHide.Size = new Size(150, 34);
            this.btnHide.TabIndex = 1;
            this.btnHide.Text = "Ok";
            this.btnHide.Click += new EventHandler(this.btnHide_Click);
            // 
            // frmDialog
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(50, 50, 50);
            this.ClientSize = new Size(480, 200);
            this.ControlBox = false;
            this.Controls.Add(this.btnHide);
            this.Controls.Add(this.lblMsg);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Location = new Point(0, 30);
            this.MinimizeBox = false;
            this.Name = "frmDialog";
            this.Text = "Message";
            this.TopMost = true;
            this.ResumeLayout(false);
        }
    }
}
