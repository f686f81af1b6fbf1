/*
 * Each choose button opens a frmBrowseDialog through browse, passing the current path so that a
 * dismissed dialog leaves the earlier choice in place. Only the file name goes into the label
 * beside the button. path and imgPath can still be read after Close. They form a complete pair
 * only when cancelled is false: a user who chooses both and then taps cancel leaves both paths
 * set, but cancelled stays true.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Wp7Theme
{
    /// <summary>
    /// Chooses a game among the Start Menu's shortcuts and its picture among the files of My
    /// Documents. cancelled stays true unless add closes the form with both chosen.
    /// </summary>
    public class frmAddGame : Form
    {
        private Label label1;
        private Button btnGame;
        private Label lblGame;
        private Button btnImage;
        private Label lblImage;
        private Button btnAdd;
        private Button btnCancel;

        /// <summary>
        /// Starts true, so closing the form any way other than a successful add leaves it true;
        /// only btnAdd_Click clears it.
        /// </summary>
        public bool cancelled = true;
        public string path = "";
        public string imgPath = "";

        private System.ComponentModel.IContainer components = null;

        public frmAddGame()
        {
            InitializeComponent();
        }

        private void btnGame_Click(object sender, EventArgs e)
        {
            path = browse("\\Windows\\Start Menu\\Programs", "*.lnk", path);
            // Path.GetFileName of "" is "", so the label stays blank until a file has been chosen.
            lblGame.Text = Path.GetFileName(path);
        }

        private void btnImage_Click(object sender, EventArgs e)
        {
            // The "*" query lets any file in My Documents be chosen as the picture; unlike the
            // game button, no extension is required.
            imgPath = browse("\\My Documents", "*", imgPath);
            lblImage.Text = Path.GetFileName(imgPath);
        }

        /// <summary>
        /// Returns the path chosen in the browse dialog, or current where it is cancelled.
        /// </summary>
        private string browse(string dirQ, string query, string current)
        {
            frmBrowseDialog f = new frmBrowseDialog();
            f.dirQ = dirQ;
            f.query = query;
            // Only an OK result replaces current; any other result returns the value passed in,
            // such as "" before a first choice.
            if (f.ShowDialog() == DialogResult.OK)
                current = f.selectedPath;
            f.Dispose();
            return current;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // With either path still empty, the tap does nothing and the form stays open.
            if (path != "" && imgPath != "")
            {
                cancelled = false;
                this.Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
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
            this.label1 = new Label();
            this.btnGame = new Button();
            this.lblGame = new Label();
            this.btnImage = new Button();
            this.lblImage = new Label();
            this.btnAdd = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new Font("Segoe WP Light", 28F, FontStyle.Regular);
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(477, 111);
            this.label1.Text = "add game";
            // 
            // btnGame
            // 
            this.btnGame.BackColor = Color.FromArgb(64, 64, 64);
            this.btnGame.Font = new Font("Segoe WP Light", 9F, FontStyle.Regular);
            this.btnGame.ForeColor = Color.White;
            this.btnGame.Location = new Point(3, 111);
            this.btnGame.Name = "btnGame";
            this.btnGame.Size = new Size(200, 48);
            this.btnGame.TabIndex = 1;
            this.btnGame.Text = "choose game";
            this.btnGame.Click += new EventHandler(this.btnGame_Click);
            // 
            // lblGame
            // 
            this.lblGame.Font = new Font("Segoe WP Light", 9F, FontStyle.Regular);
            this.lblGame.ForeColor = Color.White;
            this.lblGame.Location = new Point(3, 165);
            this.lblGame.Name = "lblGame";
            this.lblGame.Size = new Size(474, 34);
            // 
            // btnImage
            // 
            this.btnImage.BackColor = Color.FromArgb(64, 64, 64);
            this.btnImage.Font = new Font("Segoe WP Light", 9F, FontStyle.Regular);
            this.btnImage.ForeColor = Color.White;
            this.btnImage.Location = new Point(3, 209);
            this.btnImage.Name = "btnImage";
            this.btnImage.Size = new Size(200, 48);
            this.btnImage.TabIndex = 2;
            this.btnImage.Text = "choose picture";
            this.btnImage.Click += new EventHandler(this.btnImage_Click);
            // 
            // lblImage
            // 
            this.lblImage.Font = new Font("Segoe WP Light", 9F, FontStyle.Regular);
            this.lblImage.ForeColor = Color.White;
            this.lblImage.Location = new Point(3, 263);
            this.lblImage.Name = "lblImage";
            this.lblImage.Size = new Size(474, 34);
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = Color.FromArgb(64, 64, 64);
            this.btnAdd.Font = new Font("Segoe WP Light", 9F, FontStyle.Regular);
            this.btnAdd.ForeColor = Color.White;
            this.btnAdd.Location = new Point(3, 736);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(86, 48);
            this.btnAdd.TabIndex = 3;
            this.btnAdd.Text = "add";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = Color.FromArgb(64, 64, 64);
            this.btnCancel.Font = new Font("Segoe WP Light", 9F, FontStyle.Regular);
            this.btnCancel.ForeColor = Color.White;
            this.btnCancel.Location = new Point(391, 736);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(86, 48);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "cancel";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // frmAddGame
            // 
            this.AutoScaleDimensions = new SizeF(192F, 192F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = Color.FromArgb(53, 53, 53);
            this.ClientSize = new Size(480, 800);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.lblImage);
            this.Controls.Add(this.btnImage);
            this.Controls.Add(this.lblGame);
            this.Controls.Add(this.btnGame);
            this.Controls.Add(this.label1);
            this.Location = new Point(0, 0);
            this.Name = "frmAddGame";
            this.Text = "frmAddGame";
            this.WindowState = FormWindowState.Maximized;
            this.ResumeLayout(false);
        }
    }
}
