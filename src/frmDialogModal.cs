/*
 * Full-screen modal dialog that dims a capture of the screen behind it and drops in a dark bar
 * holding the message from above the top edge. Callers set lblMsgText and btnHideText before
 * showing it. Load renders both into the bar bitmap and starts accelTim, which hands off to
 * bounceTim once the bar settles. Tapping the bar closes the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Wp7Theme
{
    public class frmDialogModal : Form
    {
        public string lblMsgText = "";
        public string btnHideText = "";
        public frmDialogModal()
        {
            InitializeComponent();
        }

        private void frmDialogModal_Load(object sender, EventArgs e)
        {
            // Taken in Load, before this form is first displayed.
            bg.Image = clsScreenCapture.Snapshot(null, new Rectangle(0, 0, this.Width, this.Height));
            Bitmap b = new Bitmap(480, 200);
            using (Graphics g = Graphics.FromImage(b))
            {
                g.Clear(Color.FromArgb(53, 53, 53));
                using (Font msgFont = new Font("Segoe WP", 11, FontStyle.Regular), hideFont = new Font("Segoe WP", 12, FontStyle.Regular))
                {
                    g.DrawString(lblMsgText, msgFont, Brushes.White, new RectangleF(5, 5, 470, 150));
                    g.DrawString(btnHideText, hideFont, Brushes.White, new RectangleF(330, 150, 480, 200));
                }
            }
            bar.Image=b;

            // new Bitmap(bg.Image) copies the capture, so the original can be disposed once the
            // overlay is drawn onto the copy.
            b = new Bitmap(bg.Image);
            using (Graphics g = Graphics.FromImage(b))
                Blending.DrawAlpha(g, global::Wp7Theme.Properties.Resources.huge_black, 150, 0, 0);
            bg.Image.Dispose();
            bg.Image = b;
            accelTim.Enabled = true;
        }

        private void bar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {

        }

        private void bounceTim_Tick(object sender, EventArgs e)
        {

        }

        private void accelTim_Tick(object sender, EventArgs e)
        {
            // Steps shrink as the bar nears 0 because the move is |Top/5|+1 with integer division:
            // -200 goes to -159, then -127. Near the end, 5, 7, 9 and then 11 passes 10 and hands
            // over to bounceTim, which climbs back 1 px per 10 ms tick to 0.
            if (bar.Top < 10)
                bar.Top += (Math.Abs(bar.Top / 5)) + 1;
            else
            {
                accelTim.Enabled = false;
                bounceTim.Enabled = true;
            }
        }

        private void bounceTim_Tick_1(object sender, EventArgs e)
        {
            if (bar.Top > 0)
                bar.Top -= 1;
            else
                bounceTim.Enabled = false;
        }

        private void bar_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }

        private System.ComponentModel.IContainer components = null;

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
            this.bg = new System.Windows.Forms.PictureBox();
            this.bar = new System.Windows.Forms.PictureBox();
            this.components = new System.ComponentModel.Container();
            this.accelTim = new System.Windows.Forms.Timer(this.components);
            this.bounceTim = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // bg
            // 
            this.bg.Location = new System.Drawing.Point(0, 0);
            this.bg.Name = "bg";
            this.bg.Size = new System.Drawing.Size(480, 800);
            // 
            // bar
            // 
            this.bar.Location = new System.Drawing.Point(0, -200);
            this.bar.Name = "bar";
            this.bar.Size = new System.Drawing.Size(480, 200);
            this.bar.Click += new System.EventHandler(this.bar_Click_1);
            // 
            // accelTim
            // 
            this.accelTim.Interval = 10;
            this.accelTim.Tick += new System.EventHandler(this.accelTim_Tick);
            // 
            // bounceTim
            // 
            this.bounceTim.Interval = 10;
            this.bounceTim.Tick += new System.EventHandler(this.bounceTim_Tick_1);
            // 
            // frmDialogModal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(480, 800);
            this.Controls.Add(this.bar);
            this.Controls.Add(this.bg);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "frmDialogModal";
            this.Text = "frmDialogModal";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmDialogModal_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PictureBox bg;
        private System.Windows.Forms.PictureBox bar;
        private System.Windows.Forms.Timer accelTim;
        private System.Windows.Forms.Timer bounceTim;
    }
}
