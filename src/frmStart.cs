/*
 * On load, builds one clsStartTile per row of hubs, giving it the row index as Y, places it on
 * panel1, and tags its picture box with the name of the target form's class. tile_Click turns that
 * tag into a type inside the Wp7Theme namespace by reflection, shows the form modally and disposes
 * it when it closes.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Wp7Theme
{
    /// <summary>
    /// The start screen: one tile a hub. The tiles lie at x 510 of a two-page panel, so the panel
    /// is shifted one page left to show them; like the tiles, it is laid out in unscaled pixels. A
    /// tap on a tile shows the form its target names.
    /// </summary>
    public class frmStart : Form
    {
        private Panel panel1;
        private Label label1;

        private System.ComponentModel.IContainer components = null;

        public frmStart()
        {
            InitializeComponent();
        }

        private void frmStart_Load(object sender, EventArgs e)
        {
            // Each row holds a name and a form class. The name serves as caption, id and icon
            // file: "games" becomes games.png in the program's base directory and opens
            // frmGamesHub.
            string[,] hubs = { { "games", "frmGamesHub" }, { "me", "frmMe" } };
            for (int y = 0; y < hubs.GetLength(0); y++)
            {
                clsStartTile tile = new clsStartTile();
                tile.Caption = hubs[y, 0];
                tile.id = hubs[y, 0];
                tile.target = hubs[y, 1];
                tile.Y = y;
                tile.IconPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, hubs[y, 0] + ".png");
                tile.Init(panel1);
                // tile_Click reads the class name from the sender's Tag, so every picture box
                // wired to it must carry one.
                tile.pb.Tag = tile.target;
                tile.pb.Click += new EventHandler(this.tile_Click);
            }
        }

        private void tile_Click(object sender, EventArgs e)
        {
            // Type.GetType with a namespace-qualified name searches only this assembly and
            // mscorlib. An unknown name gives null, and CreateInstance then throws
            // ArgumentNullException.
            Form hub = (Form)Activator.CreateInstance(Type.GetType("Wp7Theme." + ((PictureBox)sender).Tag));
            hub.ShowDialog();
            hub.Dispose();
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
            this.panel1 = new Panel();
            this.label1 = new Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new Point(-480, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(960, 800);
            // 
            // label1
            // 
            this.label1.Font = new Font("Segoe WP Light", 18F, FontStyle.Regular);
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(510, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(300, 40);
            this.label1.Text = "applications";
            // 
            // frmStart
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(53, 53, 53);
            this.ClientSize = new Size(480, 800);
            this.Controls.Add(this.panel1);
            this.Location = new Point(0, 0);
            this.Name = "frmStart";
            this.Text = "frmStart";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.frmStart_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
