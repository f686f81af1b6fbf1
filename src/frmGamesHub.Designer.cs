namespace Wp7Theme
{
    partial class frmGamesHub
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGamesHub));
            this.contextMenu1 = new System.Windows.Forms.ContextMenu();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.lblNoData = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblGames = new System.Windows.Forms.Label();
            this.pEditMode = new System.Windows.Forms.Panel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.addBtn = new System.Windows.Forms.PictureBox();
            this.pbPan = new System.Windows.Forms.PictureBox();
            this.timPanorama = new System.Windows.Forms.Timer();
            this.timHoldDown = new System.Windows.Forms.Timer();
            this.panel1.SuspendLayout();
            this.pEditMode.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenu1
            // 
            this.contextMenu1.MenuItems.Add(this.menuItem1);
            // 
            // menuItem1
            // 
            this.menuItem1.Text = "Edit";
            this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
            // 
            // lblNoData
            // 
            this.lblNoData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(223)))), ((int)(((byte)(189)))));
            this.lblNoData.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular);
            this.lblNoData.ForeColor = System.Drawing.Color.Black;
            this.lblNoData.Location = new System.Drawing.Point(6, 145);
            this.lblNoData.Name = "lblNoData";
            this.lblNoData.Size = new System.Drawing.Size(457, 141);
            this.lblNoData.Text = "You have no games added. Long-press on the bottom of this screen to enter Edit mod" +
    "e.";
            this.lblNoData.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.lblGames);
            this.panel1.Controls.Add(this.pEditMode);
            this.panel1.Controls.Add(this.lblNoData);
            this.panel1.Controls.Add(this.pbPan);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(960, 800);
            // 
            // lblGames
            // 
            this.lblGames.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(223)))), ((int)(((byte)(189)))));
            this.lblGames.Font = new System.Drawing.Font("Segoe UI", 28F, System.Drawing.FontStyle.Regular);
            this.lblGames.ForeColor = System.Drawing.Color.Black;
            this.lblGames.Location = new System.Drawing.Point(6, 0);
            this.lblGames.Name = "lblGames";
            this.lblGames.Size = new System.Drawing.Size(284, 112);
            this.lblGames.Text = "games";
            // 
            // pEditMode
            // 
            this.pEditMode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pEditMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.pEditMode.Controls.Add(this.pictureBox3);
            this.pEditMode.Controls.Add(this.pictureBox2);
            this.pEditMode.Controls.Add(this.addBtn);
            this.pEditMode.Location = new System.Drawing.Point(0, 735);
            this.pEditMode.Name = "pEditMode";
            this.pEditMode.Size = new System.Drawing.Size(480, 65);
            this.pEditMode.Visible = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(3, 3);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(56, 56);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.Click += new System.EventHandler(this.pictureBox3_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(421, 3);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(56, 56);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            // 
            // addBtn
            // 
            this.addBtn.Image = ((System.Drawing.Image)(resources.GetObject("addBtn.Image")));
            this.addBtn.Location = new System.Drawing.Point(359, 3);
            this.addBtn.Name = "addBtn";
            this.addBtn.Size = new System.Drawing.Size(56, 56);
            this.addBtn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.addBtn.Click += new System.EventHandler(this.addBtn_Click);
            // 
            // pbPan
            // 
            this.pbPan.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pbPan.Image = ((System.Drawing.Image)(resources.GetObject("pbPan.Image")));
            this.pbPan.Location = new System.Drawing.Point(0, 0);
            this.pbPan.Name = "pbPan";
            this.pbPan.Size = new System.Drawing.Size(960, 800);
            this.pbPan.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbPan.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pbPan_MouseMove);
            this.pbPan.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbPan_MouseDown);
            this.pbPan.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbPan_MouseUp);
            // 
            // timPanorama
            // 
            this.timPanorama.Interval = 30;
            this.timPanorama.Tick += new System.EventHandler(this.timPanorama_Tick);
            // 
            // timHoldDown
            // 
            this.timHoldDown.Interval = 1000;
            this.timHoldDown.Tick += new System.EventHandler(this.timHoldDown_Tick);
            // 
            // frmGamesHub
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(480, 800);
            this.Controls.Add(this.panel1);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "frmGamesHub";
            this.Text = "frmGamesHub";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmGamesHub_Load);
            this.panel1.ResumeLayout(false);
            this.pEditMode.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.PictureBox pbPan;
        private System.Windows.Forms.ContextMenu contextMenu1;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Label lblNoData;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblGames;
        private System.Windows.Forms.Panel pEditMode;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox addBtn;
        private System.Windows.Forms.Timer timPanorama;
        private System.Windows.Forms.Timer timHoldDown;
    }
}
