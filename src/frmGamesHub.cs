/*
 * Shows a full-screen games hub: game entries are read from a text file in the root folder and
 * laid out as 200x200 icons on panel1, and tapping an icon launches that entry's path through the
 * shell. Entries are stored as "{path:image" records; adding appends one record, deleting rewrites
 * the file, and both call loadSettings to rebuild every icon. Edit mode shows the bottom bar and
 * is entered from the menu item or by holding on the background for one second. Horizontal drags
 * on the background nudge panel1 and, after enough steps, set destX and start timPanorama, which
 * slides the panel between page 0 and page 1.
 */
using System;
using System.IO;
using System.Text;
using System.Diagnostics;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Collections.ObjectModel;
using Microsoft.WindowsMobile.Forms;
using Microsoft.WindowsMobile.Telephony;
using Microsoft.WindowsMobile.PocketOutlook;
using Microsoft.WindowsMobile.PocketOutlook.MessageInterception;
using Microsoft.WindowsMobile.Status;

namespace Wp7Theme
{
    public partial class frmGamesHub : Form
    {
        bool isEditMode = false;
        /// <summary>
        /// curStep counts drag steps (negative rightward, positive leftward), curPanel is the page
        /// (0 or 1), and destX is the panel1.Left that timPanorama slides toward.
        /// </summary>
        int lastX = 0, curStep = 0, curPanel = 0, destX = 0;
        bool shouldDelete = false;
        /// <summary>
        /// When every record loads, index i in these three collections refers to the same entry,
        /// and each icon's Name holds that index.
        /// </summary>
        Collection<PictureBox> gameIcons = new Collection<PictureBox>();
        Collection<string> gameExes = new Collection<string>();
        Collection<string> gameImgs = new Collection<string>();
        public frmGamesHub()
        {
            InitializeComponent();
        }

        private void menuItem1_Click(object sender, EventArgs e)
        {
            this.isEditMode = true;
            this.pEditMode.Visible = true;
        }

        private void frmGamesHub_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {

            }
            if (e.KeyCode == Keys.Down)
            {

            }
            if (e.KeyCode == Keys.Left)
            {

            }
            if (e.KeyCode == Keys.Right)
            {

            }
            if (e.KeyCode == Keys.Enter)
            {

            }
        }

        /// <summary>
        /// On any read failure the no-data label is shown and the existing icons stay as they are;
        /// otherwise all icons are disposed and rebuilt from the file.
        /// </summary>
        private void loadSettings()
        {
            string savedOptions;
            byte[] options;
            bool err = false;
            try
            {
                using (FileStream fsOutput = new FileStream("\\wp7s_gameshub.txt", FileMode.Open))
                {
                    options = new byte[fsOutput.Length];
                    fsOutput.Read(options, 0, Convert.ToInt32(fsOutput.Length));
                    savedOptions = Encoding.ASCII.GetString(options, 0, Convert.ToInt32(fsOutput.Length));
                    fsOutput.Close();
                }
            }
            catch
            {
                err = true;
                // Only keeps savedOptions assigned; the error branch below never reads it.
                savedOptions = "{";
            }
            if (err == true)
            {
                this.lblNoData.Visible = true;
            }
            else
            {
                gameExes.Clear();
                gameImgs.Clear();
                // Disposing the old PictureBoxes takes them out of panel1. Their images are
                // disposed with them.
                foreach (PictureBox icon in gameIcons)
                {
                    if (icon.Image != null) icon.Image.Dispose();
                    icon.Dispose();
                }
                gameIcons.Clear();
                this.lblNoData.Visible = false;
                string[] split;
                // Records start with '{', so the empty text before the first brace is skipped
                // below.
                string[] listsplit = savedOptions.Split("{".ToCharArray());
                int count = 0;
                int top = this.lblGames.Bottom;
                int left = 5;
                foreach (string app in listsplit)
                {
                    if (app != "")
                    {
                        try
                        {
                            // A colon inside a path also splits here, so only the text before the
                            // first colon is kept as the path.
                            split = app.Split(":".ToCharArray());
                            gameExes.Add(split[0]);
                            gameImgs.Add(split[1]);
                            gameIcons.Add(new PictureBox());
                            gameIcons[count].Parent = this.panel1;
                            gameIcons[count].Name = count.ToString();
                            gameIcons[count].Image = new Bitmap(split[1]);
                            gameIcons[count].Width = 200;
                            gameIcons[count].Height = 200;
                            gameIcons[count].Top = top;
                            gameIcons[count].Left = left;
                            gameIcons[count].BringToFront();
                            gameIcons[count].SizeMode = PictureBoxSizeMode.StretchImage;
                            gameIcons[count].Click += new EventHandler(gameIcon_Click);
                            // Forwarding MouseMove lets a drag that starts on an icon still pan;
                            // MouseDown is not hooked, so holding on an icon does not start the
                            // edit-mode timer.
                            gameIcons[count].MouseMove += new MouseEventHandler(pbPan_MouseMove);
                            // Icons step 205 px and wrap once left passes panel1.Width - 200: with
                            // a width of 960 the first row sits at 5, 210, 415 and 620, and later
                            // rows start at 0.
                            left += 205;
                            if (left > this.panel1.Width - 200)
                            {
                                top += 205;
                                left = 0;
                            }
                        }
                        catch
                        {

                        }
                        count++;
                    }
                }
            }
        }

        /// <summary>
        /// The index comes from the Name set in loadSettings; failures to start the process are
        /// ignored.
        /// </summary>
        private void gameIcon_Click(object sender, EventArgs e)
        {
            int index = Convert.ToInt16(((PictureBox)sender).Name);
            if (!isEditMode)
            {
                try
                {
                    Process p = new Process();
                    ProcessStartInfo psI = new ProcessStartInfo();
                    psI.UseShellExecute = true;
                    psI.FileName = gameExes[index];
                    p.StartInfo = psI;
                    p.Start();
                }
                catch (Exception ee) { };
            }
            else
            {
                // Armed by pictureBox2 and cleared here, so each delete needs a new press of that
                // button; in edit mode without it, a tap does nothing.
                if (shouldDelete)
                {
                    this.shouldDelete = false;
                    string newData = "";
                    for (int i = 0; i < gameExes.Count; i++)
                    {
                        if (gameExes[i] != "")
                        {
                            // Entries are compared by path, so every entry sharing the tapped path
                            // is dropped together.
                            if (gameExes[i] != gameExes[index])
                            {
                                newData += "{" + gameExes[i] + ":" + gameImgs[i];
                            }

                            // Every existing icon is hidden. The reload below disposes them and
                            // adds fresh PictureBoxes.
                            gameIcons[i].Visible = false;
                        }
                    }
                    // FileMode.Create truncates the file, so newData replaces the whole list.
                    FileStream fsW = new FileStream("\\wp7s_gameshub.txt", FileMode.Create, FileAccess.Write);
                    // ASCII encoding gives one byte per character, so newData.Length is the byte
                    // count.
                    fsW.Write(Encoding.ASCII.GetBytes(newData), 0, newData.Length);
                    fsW.Close();
                    loadSettings();
                }
            }
        }

        private void addBtn_Click(object sender, EventArgs e)
        {
            frmAddGame n = new frmAddGame();
            n.ShowDialog();
            if (!n.cancelled)
            {
                string start = "{" + n.path + ":" + n.imgPath;
                // FileMode.Append creates the file if it is missing, so the first added game also
                // works.
                FileStream fsW = new FileStream("\\wp7s_gameshub.txt", FileMode.Append, FileAccess.Write);
                fsW.Write(Encoding.ASCII.GetBytes(start), 0, start.Length);
                fsW.Close();
                loadSettings();
            }
            n = null;
        }

        private void pictureBox3_Click(object sender, EventArgs e)
        {
            this.isEditMode = false;
            this.pEditMode.Visible = false;
        }

        private void frmGamesHub_Load(object sender, EventArgs e)
        {
            loadSettings();
            // Reparenting to the form keeps the edit bar fixed at the screen bottom instead of
            // scrolling with panel1.
            this.pEditMode.Parent = this;
            this.pEditMode.BringToFront();
        }

        /// <summary>
        /// Each event with more than 5 px of horizontal movement counts as one step. Example: on
        /// page 1, six rightward steps push curStep below -5, so curPanel becomes 0, destX 0, and
        /// the slide starts. Opposite steps cancel each other out, and events are ignored while a
        /// slide runs, though lastX is still updated.
        /// </summary>
        private void pbPan_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.timPanorama.Enabled == false)
            {
                if (e.X - 5 > lastX)
                {
                    // The panel is only nudged while it sits less than 20 px right of the screen
                    // edge.
                    if (this.panel1.Left < 20)
                    {
                        this.panel1.Left += 5;
                    }
                    curStep--;
                    if (curStep < -5)
                    {
                        // Already on page 0, destX is set to 0 so the panel slides back from its
                        // nudge.
                        if (curPanel > 0) curPanel--;
                        if (curPanel == 0) destX = 0;
                        if (curPanel == 1) destX = -this.Width;
                        this.timPanorama.Enabled = true;
                        curStep = 0;
                    }
                }
                // A jump of more than 40 px in one event counts as a drag, which cancels the
                // pending hold-to-edit.
                if (e.X + 40 < lastX || e.X - 40 > lastX)
                {
                    this.timHoldDown.Enabled = false;
                }
                if (e.X + 5 < lastX)
                {
                    // On page 1 panel1.Right equals the form width, so no further leftward nudge
                    // happens.
                    if (this.panel1.Right > this.Width)
                    {
                        this.panel1.Left -= 5;
                    }
                    curStep++;
                    if (curStep > 5)
                    {
                        if (curPanel < 1)
                        {
                            curPanel += 1;
                            if (curPanel == 1) destX = -this.Width;
                            this.timPanorama.Enabled = true;
                        }
                        curStep = 0;
                    }
                }
            }
            lastX = e.X;
        }

        private void timPanorama_Tick_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each 30 ms tick moves 1 px toward destX, plus 16 more while over 20 px remain. Example:
        /// going from 0 to -480 takes 28 ticks down to 20 px away, then 20 single-pixel ticks, so
        /// it ends exactly on destX and the timer stops.
        /// </summary>
        private void timPanorama_Tick(object sender, EventArgs e)
        {
            if (this.panel1.Left != destX)
            {
                if (this.panel1.Left > destX)
                {
                    this.panel1.Left -= 1;
                    if (this.panel1.Left - destX > 20)
                    {
                        this.panel1.Left -= 16;
                    }
                }
                if (this.panel1.Left < destX)
                {
                    this.panel1.Left += 1;
                    if (destX - this.panel1.Left > 20)
                    {
                        this.panel1.Left += 16;
                    }
                }
            }
            else
            {
                this.timPanorama.Enabled = false;
            }
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {
            // Arms deletion; the next icon tap in edit mode removes that entry.
            this.shouldDelete = true;
        }

        private void pbPan_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Fires 1000 ms after MouseDown unless release or a long move stopped the timer; it
        /// disables itself so edit mode is entered only once per hold.
        /// </summary>
        private void timHoldDown_Tick(object sender, EventArgs e)
        {
            this.isEditMode = true;
            this.pEditMode.Visible = true;
            this.timHoldDown.Enabled = false;
        }

        private void pbPan_MouseDown(object sender, MouseEventArgs e)
        {
            this.timHoldDown.Enabled = true;
        }

        private void pbPan_MouseUp(object sender, MouseEventArgs e)
        {
            this.timHoldDown.Enabled = false;
        }
    }
}
