/*
 * Sends the e-mail and password, each URL-escaped, as a form post through clsNet.HttpPost and
 * keeps what follows the answer's leading prefix as the token. Any exception lands in the catch,
 * shows a message box and leaves authtoken at its earlier value, which is "" before any success.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Wp7Theme
{
    /// <summary>
    /// Signs in to Facebook with e-mail and password. On success the token is in authtoken and the
    /// form closes; a refusal shows a message and keeps the form open.
    /// </summary>
    public class frmFacebookLogin : Form
    {
        private Label label1;
        private Label lblEmail;
        private TextBox txtEmail;
        private Label lblPassword;
        private TextBox txtPassword;
        private Button btnLogin;

        /// <summary>
        /// Stays "" if the form is closed without a successful sign-in.
        /// </summary>
        public string authtoken = "";

        private System.ComponentModel.IContainer components = null;

        public frmFacebookLogin()
        {
            InitializeComponent();
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            try
            {
                string answer = clsNet.HttpPost("https://graph.facebook.com/oauth/access_token", "email=" + Uri.EscapeDataString(txtEmail.Text) + "&password=" + Uri.EscapeDataString(txtPassword.Text));
                // The token is everything after the first 13 characters, the length of
                // "access_token=". An answer shorter than that makes Substring throw, which is
                // handled like a failed request.
                authtoken = answer.Substring("access_token=".Length);
                this.Close();
            }
            catch
            {
                clsNotifications.msgBox("Sign-in failed. Check your e-mail and password.", "ok");
            }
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
            this.label1 = new Label();
            this.lblEmail = new Label();
            this.txtEmail = new TextBox();
            this.lblPassword = new Label();
            this.txtPassword = new TextBox();
            this.btnLogin = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new Font("Segoe WP Light", 28F, FontStyle.Regular);
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(477, 111);
            this.label1.Text = "facebook";
            // 
            // lblEmail
            // 
            this.lblEmail.Font = new Font("Segoe WP Light", 9F, FontStyle.Regular);
            this.lblEmail.ForeColor = Color.White;
            this.lblEmail.Location = new Point(3, 111);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new Size(474, 34);
            this.lblEmail.Text = "e-mail";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new Point(3, 145);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new Size(474, 40);
            this.txtEmail.TabIndex = 1;
            // 
            // lblPassword
            // 
            this.lblPassword.Font = new Font("Segoe WP Light", 9F, FontStyle.Regular);
            this.lblPassword.ForeColor = Color.White;
            this.lblPassword.Location = new Point(3, 195);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new Size(474, 34);
            this.lblPassword.Text = "password";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new Point(3, 229);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new Size(474, 40);
            this.txtPassword.TabIndex = 2;
            // 
            // btnLogin
            // 
            this.btnLogin.BackColor = Color.FromArgb(64, 64, 64);
            this.btnLogin.Font = new Font("Segoe WP Light", 9F, FontStyle.Regular);
            this.btnLogin.ForeColor = Color.White;
            this.btnLogin.Location = new Point(3, 279);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new Size(146, 48);
            this.btnLogin.TabIndex = 3;
            this.btnLogin.Text = "log in";
            this.btnLogin.Click += new EventHandler(this.btnLogin_Click);
            // 
            // frmFacebookLogin
            // 
            this.AutoScaleDimensions = new SizeF(192F, 192F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = Color.FromArgb(53, 53, 53);
            this.ClientSize = new Size(480, 800);
            this.Controls.Add(this.btnLogin);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.lblEmail);
            this.Controls.Add(this.label1);
            this.Location = new Point(0, 0);
            this.Name = "frmFacebookLogin";
            this.Text = "frmFacebookLogin";
            this.WindowState = FormWindowState.Maximized;
            this.ResumeLayout(false);
        }
    }
}
