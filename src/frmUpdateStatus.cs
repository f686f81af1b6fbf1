/*
 * Composes a status text, optionally attaches a camera photo, and posts the result through
 * clsNet.fb. Taking a photo stores the captured file name, sets isPhoto, and reveals the Delete
 * button and the attached label; Delete hides them and clears isPhoto. Share posts the picture
 * with the text as its caption when isPhoto is set, and a plain status update otherwise, then
 * closes the form. The on-screen input panel is enabled only while the text box has focus.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;
using Microsoft.WindowsMobile.Forms;

namespace Wp7Theme
{
    public class frmUpdateStatus : Form
    {
        private Button btnShare;
        private TextBox txtStatus;
        private InputPanel inputPanel1;
        private Label label1;
        private Button button1;
        private Button btnPhoto;
        private Button button2;
        private Label attachedLbl;

        private bool isPhoto = false;
        private string fileName = "";

        private System.ComponentModel.IContainer components = null;

        public frmUpdateStatus()
        {
            InitializeComponent();
        }

        private void btnShare_Click(object sender, EventArgs e)
        {
        }

        private void txtStatus_GotFocus(object sender, EventArgs e)
        {
            // Enabling the InputPanel brings up the soft keyboard for typing; LostFocus turns it
            // off again.
            inputPanel1.Enabled = true;
        }

        private void txtStatus_LostFocus(object sender, EventArgs e)
        {
            inputPanel1.Enabled = false;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnShare_Click_1(object sender, EventArgs e)
        {
            // Only the picture upload is wrapped in try/catch. On failure a message is shown and
            // the form stays open so Share can be pressed again; the status-only branch has no
            // handler.
            if (isPhoto)
            {
                try
                {
                    clsNet.fb.postPicture(fileName, txtStatus.Text); 
                    this.Close();
                }
                catch
                {
                    clsNotifications.msgBox("Failed to upload!", "Sorry.");
                }
            }
            else
            {
                clsNet.fb.sendStatusUpdate(txtStatus.Text);
                this.Close();
            }
        }

        private void btnPhoto_Click(object sender, EventArgs e)
        {
            CameraCaptureDialog ccd = new CameraCaptureDialog();
            ccd.Mode = CameraCaptureMode.Still;
            ccd.Resolution = new Size(640, 480);
            ccd.StillQuality = CameraCaptureStillQuality.Normal;

            ccd.ShowDialog();

            // An empty FileName means no picture was saved, so any earlier attachment state is
            // left unchanged.
            if (ccd.FileName != "")
            {
                isPhoto = true;
                fileName = ccd.FileName;
                button2.Visible = true;
                attachedLbl.Visible = true;
            }
            ccd.Dispose();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            attachedLbl.Visible = false;
            // fileName is not cleared here; isPhoto alone decides whether Share uploads it, and a
            // later capture overwrites it.
            isPhoto = false;
            button2.Visible = false;
        }

        private void frmUpdateStatus_Load(object sender, EventArgs e)
        {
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
            this.components = new System.ComponentModel.Container();
            this.btnShare = new Button();
            this.txtStatus = new TextBox();
            this.inputPanel1 = new InputPanel(this.components);
            this.label1 = new Label();
            this.button1 = new Button();
            this.btnPhoto = new Button();
            this.button2 = new Button();
            this.attachedLbl = new Label();
            this.SuspendLayout();
            // 
            // btnShare
            // 
            this.btnShare.BackColor = Color.FromArgb(50, 50, 50);
            this.btnShare.Font = new Font("Segoe WP Light", 9F, FontStyle.Bold);
            this.btnShare.ForeColor = Color.White;
            this.btnShare.Location = new Point(3, 213);
            this.btnShare.Name = "btnShare";
            this.btnShare.Size = new Size(146, 30);
            this.btnShare.TabIndex = 7;
            this.btnShare.Text = "Share";
            this.btnShare.Click += new EventHandler(this.btnShare_Click_1);
            // 
            // txtStatus
            // 
            this.txtStatus.Location = new Point(3, 108);
            this.txtStatus.Multiline = true;
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.Size = new Size(474, 99);
            this.txtStatus.TabIndex = 6;
            this.txtStatus.GotFocus += new EventHandler(this.txtStatus_GotFocus);
            this.txtStatus.LostFocus += new EventHandler(this.txtStatus_LostFocus);
            // 
            // label1
            // 
            this.label1.Font = new Font("Segoe WP Light", 16F, FontStyle.Regular);
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(477, 103);
            this.label1.Text = "what's on your mind?";
            // 
            // button1
            // 
            this.button1.BackColor = Color.FromArgb(50, 50, 50);
            this.button1.Font = new Font("Segoe WP Light", 9F, FontStyle.Bold);
            this.button1.ForeColor = Color.White;
            this.button1.Location = new Point(331, 213);
            this.button1.Name = "button1";
            this.button1.Size = new Size(146, 30);
            this.button1.TabIndex = 7;
            this.button1.Text = "Cancel";
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // btnPhoto
            // 
            this.btnPhoto.BackColor = Color.FromArgb(50, 50, 50);
            this.btnPhoto.Font = new Font("Segoe WP Light", 9F, FontStyle.Bold);
            this.btnPhoto.ForeColor = Color.White;
            this.btnPhoto.Location = new Point(3, 314);
            this.btnPhoto.Name = "btnPhoto";
            this.btnPhoto.Size = new Size(474, 65);
            this.btnPhoto.TabIndex = 7;
            this.btnPhoto.Text = "Take Photo";
            this.btnPhoto.Click += new EventHandler(this.btnPhoto_Click);
            // 
            // button2
            // 
            this.button2.BackColor = Color.FromArgb(50, 50, 50);
            this.button2.Font = new Font("Segoe WP Light", 9F, FontStyle.Bold);
            this.button2.ForeColor = Color.White;
            this.button2.Location = new Point(3, 433);
            this.button2.Name = "button2";
            this.button2.Size = new Size(149, 26);
            this.button2.TabIndex = 7;
            this.button2.Text = "Delete";
            this.button2.Visible = false;
            this.button2.Click += new EventHandler(this.btnDelete_Click);
            // 
            // attachedLbl
            // 
            this.attachedLbl.ForeColor = Color.White;
            this.attachedLbl.Location = new Point(3, 395);
            this.attachedLbl.Name = "attachedLbl";
            this.attachedLbl.Size = new Size(212, 26);
            this.attachedLbl.Text = "Attached: 1 photo";
            this.attachedLbl.Visible = false;
            // 
            // frmUpdateStatus
            // 
            this.AutoScaleDimensions = new SizeF(192F, 192F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = Color.FromArgb(53, 53, 53);
            this.ClientSize = new Size(480, 800);
            this.Controls.Add(this.attachedLbl);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.btnPhoto);
            this.Controls.Add(this.btnShare);
            this.Controls.Add(this.txtStatus);
            this.Font = new Font("Segoe WP Light", 12F, FontStyle.Regular);
            this.Location = new Point(0, 0);
            this.Name = "frmUpdateStatus";
            this.Text = "frmUpdateStatus";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.frmUpdateStatus_Load);
            this.ResumeLayout(false);
        }
    }
}
