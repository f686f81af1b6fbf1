/*
 * Shows the signed-in user's Facebook name, large picture and own status with its relative time,
 * or a notice when Facebook is disabled. frmMe_Load starts animated dots and runs _downloadFb on a
 * worker thread, which only fills fields and sets two flags. timer1, enabled in the designer,
 * polls those flags on the UI thread, copies the data into the controls and hides the dots. The
 * Share button opens frmUpdateStatus as a modal dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Wp7Theme
{
    public partial class frmMe : Form
    {
        public frmMe()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Filled by the worker thread and copied into the controls by timer1_Tick.
        /// </summary>
        Image fb_Img;
        string fbStatusTime;
        string fbStatus;
        string fbName;
        /// <summary>
        /// newFbData means fresh data is waiting; clearNotification means the dots should go, and
        /// it is set on success and failure alike.
        /// </summary>
        bool newFbData = false;
        bool clearNotification = false;



        private void frmMe_Load(object sender, EventArgs e)
        {
            
            if (!clsNet.facebookEnabled)
            {
                lblfb.Visible = true;
            }

            if (clsNet.facebookEnabled)
            {
                // The dots are built before the thread starts, because hideLoadingBars needs
                // loadingTimer and the labels to exist once clearNotification is set.
                showLoadingBars(this, pbMe.Right + 30, pbMe.Top + 50);

                System.Threading.Thread t = new System.Threading.Thread(_downloadFb);
                t.Start();
            }
        }

        /// <summary>
        /// Runs off the UI thread, so it only fills fields. timer1_Tick copies them into controls
        /// on the UI thread. If the profile can't be read, only the loading bars are cleared.
        /// </summary>
        private void _downloadFb()
        {
            try
            {
                global::Facebook.Entity.User me = clsNet.fb.fb.GetUserInfo();
                fb_Img = me.PictureBig;

                // If the wall has no post by this user, getStatus returns an empty Post, and
                // getRelTime gives an empty string for its MinValue date.
                Facebook.Post status = clsNet.fb.getStatus(clsNet.fb.fb.UserId);
                fbStatusTime = clsNet.fb.getRelTime(status.dt);
                fbStatus = status.message;
                fbName = me.Name;

                newFbData = true;
                clearNotification = true;
            }
            catch
            {
                clearNotification = true;
            }
        }

        private void btnShare_Click(object sender, EventArgs e)
        {
   
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // share

            frmUpdateStatus f = new frmUpdateStatus();
            f.ShowDialog();
            // ShowDialog blocks, so the dialog is disposed only after it closes.
            f.Dispose();
        }


        #region LOADING BARS
        Timer loadingTimer;
        int loadingLeft;
        int loadingCurLeft;
        Label[] loadingBars = new System.Windows.Forms.Label[3];
        /// <summary>
        /// Grey level of each dot, kept between about 53 and 253; dots brighten while left of
        /// loadingLeft and dim past it.
        /// </summary>
        byte[] color = new byte[3];

        public void showLoadingBars(Control parent, int x, int y)
        {
            loadingTimer = new Timer();
            loadingTimer.Interval = 30;
            loadingTimer.Tick += new EventHandler(loadingTimer_Tick);
            loadingTimer.Enabled = true;

            int bb = 0;
            for (bb = 0; bb < 3; bb++)
            {
                loadingBars[bb] = new Label();
                loadingBars[bb].Top = y;
                // The dots start at the parent's left edge. x is only stored as the point the
                // animation slows around, and y is the fixed top.
                loadingBars[bb].Left = bb * 50;
                loadingBars[bb].Parent = parent;
                loadingBars[bb].Text = ".";
                loadingBars[bb].Font = new Font("Segoe WP", 20, FontStyle.Regular);
                loadingBars[bb].ForeColor = Color.FromArgb(85 + (bb * 80), 85 + (bb * 80), 85 + (bb * 80));
                loadingBars[bb].Width = 50;
                loadingBars[bb].Height = 100;
                color[bb] = 50;
            }

            loadingLeft = x;
        }

        private void loadingTimer_Tick(object sender, EventArgs e)
        {
            for (int i = 0; i < 3; i++)
            {
                // The dots stay 50 pixels apart and move as a group by loadingCurLeft.
                loadingBars[i].Left = i * 50 + loadingCurLeft;
                loadingBars[i].Text = ".";

                if (loadingBars[i].Left > loadingLeft)
                {
                    if (color[i] > 53)
                    {
                        color[i] -= 2;
                    }
                }
                else
                {
                    if (color[i] < 250)
                    {
                        color[i] += 3;
                    }
                }
                loadingBars[i].ForeColor = Color.FromArgb(color[i], color[i], color[i]);
            }

            // The group creeps 3 pixels a tick while the middle dot is within 50 of loadingLeft,
            // and moves faster elsewhere. From 0 it steps 0/7+5 to 5, then 10, then 16. With
            // loadingLeft 203 and a current offset of 237, it moves -((203-237)/7)+5 = 9.
            if (loadingBars[1].Left > loadingLeft - 50 && loadingBars[1].Left < loadingLeft + 50)
            {
                loadingCurLeft += 3;
            }
            else
            {
                if (loadingCurLeft > loadingLeft)
                {
                    loadingCurLeft += -((loadingLeft - loadingCurLeft) / 7) + 5;
                }
                else
                {
                    loadingCurLeft += (loadingCurLeft / 7) + 5;
                }
            }

            Application.DoEvents();

            // Once past the form's right edge, the group restarts at 0 with all dots dark again.
            if (loadingCurLeft > this.Width)
            {
                loadingCurLeft = 0;
                color[0] = 53;
                color[1] = 53;
                color[2] = 53;
            }
        }

        public void hideLoadingBars()
        {
            int bb = 0;
            for(bb = 0;bb<3;bb++)
            {
                loadingBars[bb].Visible = false;
            }
            // Needs showLoadingBars to have run first; otherwise loadingTimer and the labels are
            // null.
            loadingTimer.Enabled = false;
        }
        #endregion

        private void timer1_Tick(object sender, EventArgs e)
        {

            // Runs on the UI thread, so the controls are changed only here and never from
            // _downloadFb.
            if (newFbData)
            {
                lblMe.Text = fbName;
                pbMe.Image = fb_Img;
                statusLbl.Text = fbStatus;
                dateTimeLbl.Text = fbStatusTime; 
                newFbData = false;
            }

            if (clearNotification)
            {
                hideLoadingBars();
                clearNotification = false;
            }
        }

        private void statusLbl_ParentChanged(object sender, EventArgs e)
        {

        }
    }
}
