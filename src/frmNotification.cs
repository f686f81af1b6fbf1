using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Wp7Theme
{
    /// <summary>
    /// A bar that shows text. A tap on it closes the form with DialogResult.OK, the dismiss button
    /// with DialogResult.Cancel.
    /// </summary>
    public class frmNotification : Form
    {
        public Label lblMsg = null;
        public Button btnDismiss = null;
        public string text = "";
        private IContainer components = null;

        public frmNotification()
        {
            InitializeComponent();
        }

        private void frmNotification_Load(object sender, EventArgs e)
        {
            lblMsg.Text = text;
        }

        private void lblMsg_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        private void btnDismiss_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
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
            this.btnDismiss = new Button();
            this.SuspendLayout();
            // 
            // lblMsg
            // 
            this.lblMsg.Font = new Font("Segoe WP Light", 9F, FontStyle.Regular);
            this.lblMsg.ForeColor = Color.White;
            this.lblMsg.Location = new Point(3, 0);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new Size(477, 156);
            this.lblMsg.Click += new EventHandler(this.lblMsg_Click);
            // 
            // btnDismiss
            // 
            this.btnDismiss.BackColor = Color.FromArgb(50, 50, 50);
            this.btnDismiss.Font = new Font("Segoe WP Light", 9F, FontStyle.Regular);
            this.btnDismiss.ForeColor = Color.White;
            this.btnDismiss.Location = new Point(327, 162);
            this.btnDismiss.Name = "btnDismiss";
            this.btnDismiss.Size = new Size(150, 34);
            this.btnDismiss.TabIndex = 1;
            this.btnDismiss.Text = "dismiss";
            this.btnDismiss.Click += new EventHandler(this.btnDismiss_Click);
            // 
            // frmNotification
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(50, 50, 50);
            this.ClientSize = new Size(480, 200);
            this.ControlBox = false;
            this.Controls.Add(this.btnDismiss);
            this.Controls.Add(this.lblMsg);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Location = new Point(0, 30);
            this.MinimizeBox = false;
            this.Name = "frmNotification";
            this.Text = "Notification";
            this.TopMost = true;
            this.Load += new EventHandler(this.frmNotification_Load);
            this.ResumeLayout(false);
        }
    }
}
