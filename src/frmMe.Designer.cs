namespace Wp7Theme
{
    partial class frmMe
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblMe = new System.Windows.Forms.Label();
            this.lblfb = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.pbMe = new System.Windows.Forms.PictureBox();
            this.dateTimeLbl = new System.Windows.Forms.Label();
            this.statusLbl = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer();
            this.SuspendLayout();
            // 
            // lblMe
            // 
            this.lblMe.Font = new System.Drawing.Font("Segoe WP Light", 18F, System.Drawing.FontStyle.Regular);
            this.lblMe.ForeColor = System.Drawing.Color.White;
            this.lblMe.Location = new System.Drawing.Point(3, 0);
            this.lblMe.Name = "lblMe";
            this.lblMe.Size = new System.Drawing.Size(397, 69);
            this.lblMe.Text = "me";
            // 
            // lblfb
            // 
            this.lblfb.ForeColor = System.Drawing.Color.White;
            this.lblfb.Location = new System.Drawing.Point(13, 331);
            this.lblfb.Name = "lblfb";
            this.lblfb.Size = new System.Drawing.Size(450, 138);
            this.lblfb.Text = "This hub requires Facebook to be enabled. You can enable Facebook under the Settin" +
                "gs option in the programs list.";
            this.lblfb.Visible = false;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.button1.Font = new System.Drawing.Font("Segoe WP Light", 9F, System.Drawing.FontStyle.Bold);
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(13, 238);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(160, 28);
            this.button1.TabIndex = 2;
            this.button1.Text = "Share";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // pbMe
            // 
            this.pbMe.Location = new System.Drawing.Point(13, 72);
            this.pbMe.Name = "pbMe";
            this.pbMe.Size = new System.Drawing.Size(160, 160);
            // 
            // dateTimeLbl
            // 
            this.dateTimeLbl.ForeColor = System.Drawing.Color.Silver;
            this.dateTimeLbl.Location = new System.Drawing.Point(179, 226);
            this.dateTimeLbl.Name = "dateTimeLbl";
            this.dateTimeLbl.Size = new System.Drawing.Size(256, 40);
            // 
            // statusLbl
            // 
            this.statusLbl.ForeColor = System.Drawing.Color.White;
            this.statusLbl.Location = new System.Drawing.Point(179, 69);
            this.statusLbl.Name = "statusLbl";
            this.statusLbl.Size = new System.Drawing.Size(290, 157);
            this.statusLbl.Text = "Not present on current social networking sites.";
            this.statusLbl.ParentChanged += new System.EventHandler(this.statusLbl_ParentChanged);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // frmMe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.ClientSize = new System.Drawing.Size(480, 800);
            this.Controls.Add(this.dateTimeLbl);
            this.Controls.Add(this.statusLbl);
            this.Controls.Add(this.pbMe);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.lblfb);
            this.Controls.Add(this.lblMe);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "frmMe";
            this.Text = "frmMe";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmMe_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblMe;
        private System.Windows.Forms.Label lblfb;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.PictureBox pbMe;
        public System.Windows.Forms.Label dateTimeLbl;
        public System.Windows.Forms.Label statusLbl;
        private System.Windows.Forms.Timer timer1;
    }
}
