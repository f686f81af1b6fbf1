/*
 * Lists the files that match a search pattern in one directory and its direct subdirectories, and
 * returns the full path of the file the user picks. The caller must set dirQ and query before the
 * form loads. On Load, searchForFiles adds each match's display name to filesList and its full
 * path to filepaths, so both are filled in the same order. Select stores the chosen path in
 * selectedPath and sets DialogResult to OK; cancel sets Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Microsoft.WindowsMobile.Forms;

namespace Wp7Theme
{
    public class frmBrowseDialog : Form
    {
        private Label label1;
        private ListBox filesList;
        private Button button7;
        private Button button1;
        private int fileCount = 0;

        public string dirQ = "";
        public string query = "";
        public string[] filepaths = new string[100];
        public string selectedPath = "";

        private System.ComponentModel.IContainer components = null;

        public frmBrowseDialog()
        {
            InitializeComponent();
        }

        private void frmBrowseDialog_Load(object sender, EventArgs e)
        {
            searchForFiles(dirQ);

            DirectoryInfo dir = new DirectoryInfo(dirQ);
            DirectoryInfo[] drs = dir.GetDirectories();

            // Only one level of subdirectories is searched; folders nested deeper are not visited.
            foreach (DirectoryInfo dr in drs)
            {
                searchForFiles(dr.FullName);
            }
        }

        private void searchForFiles(string path)
        {
            DirectoryInfo dir = new DirectoryInfo(path);
            FileInfo[] fi = dir.GetFiles(query);
            // The array grows to exactly the count so far plus this directory's matches; for
            // example, 3 earlier files plus 2 here gives a length of 5.
            Array.Resize(ref filepaths, fileCount + fi.Length);

            foreach (FileInfo f in fi)
            {
                // ".lnk" is removed only from the displayed name; the stored full path keeps it.
                this.filesList.Items.Add(f.Name.Replace(".lnk",""));
                filepaths[fileCount] = f.FullName;
                fileCount++;
            }
        }

        private void button7_Click_1(object sender, EventArgs e)
        {
        }

        private void button7_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, so the dialog stays open.
            if (this.filesList.SelectedIndex < 0)
                return;

            // Works only because filepaths and filesList items share indices.
            selectedPath = filepaths[this.filesList.SelectedIndex];
            this.DialogResult = DialogResult.OK;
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
            this.filesList = new ListBox();
            this.button7 = new Button();
            this.button1 = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new Font("Segoe WP Light", 28F, FontStyle.Regular);
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(355, 111);
            this.label1.Text = "browse";
            // 
            // filesList
            // 
            this.filesList.BackColor = Color.FromArgb(64, 64, 64);
            this.filesList.Font = new Font("Segoe WP Light", 11F, FontStyle.Regular);
            this.filesList.ForeColor = Color.White;
            this.filesList.Location = new Point(3, 104);
            this.filesList.Name = "filesList";
            this.filesList.Size = new Size(474, 626);
            this.filesList.TabIndex = 2;
            // 
            // button7
            // 
            this.button7.BackColor = Color.FromArgb(64, 64, 64);
            this.button7.Font = new Font("Segoe WP Light", 9F, FontStyle.Regular);
            this.button7.ForeColor = Color.White;
            this.button7.Location = new Point(391, 736);
            this.button7.Name = "button7";
            this.button7.Size = new Size(86, 48);
            this.button7.TabIndex = 4;
            this.button7.Text = "cancel";
            this.button7.Click += new EventHandler(this.button7_Click);
            // 
            // button1
            // 
            this.button1.BackColor = Color.FromArgb(64, 64, 64);
            this.button1.Font = new Font("Segoe WP Light", 9F, FontStyle.Regular);
            this.button1.ForeColor = Color.White;
            this.button1.Location = new Point(3, 736);
            this.button1.Name = "button1";
            this.button1.Size = new Size(86, 48);
            this.button1.TabIndex = 5;
            this.button1.Text = "select";
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // frmBrowseDialog
            // 
            this.AutoScaleDimensions = new SizeF(192F, 192F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = Color.FromArgb(53, 53, 53);
            this.ClientSize = new Size(480, 800);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button7);
            this.Controls.Add(this.filesList);
            this.Controls.Add(this.label1);
            this.Location = new Point(0, 0);
            this.Name = "frmBrowseDialog";
            this.Text = "frmBrowseDialog";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.frmBrowseDialog_Load);
            this.ResumeLayout(false);
        }
    }
}
