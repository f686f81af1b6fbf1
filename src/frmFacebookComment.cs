/*
 * Detail view for one post that lets the user like or unlike it, post a comment, or open its
 * comment link externally. Callers fill postID and commentLink, and the public labels, before
 * showing it. Each network call through clsNet.fb runs on the UI thread. showLoadingBars first
 * adds three animated dot labels and DoEvents lets them paint; hideLoadingBars hides them once the
 * call returns.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Facebook;
using System.Threading;
using Microsoft.WindowsCE.Forms;

namespace Wp7Theme
{
    public class frmFacebookComment : Form
    {
        public string postID = "";
        public string commentLink = "";
        private Label[] loadingBars = new Label[3];
        /// <summary>
        /// Per-dot grey level, one byte each. loadingTimer_Tick raises or lowers it and applies it
        /// as that dot's ForeColor.
        /// </summary>
        byte[] color = new byte[3];
        /// <summary>
        /// loadingLeft is the x the dots slow down around; loadingCurLeft is the group's current
        /// offset from the left edge.
        /// </summary>
        private int loadingLeft;
        private int loadingCurLeft;
        public frmFacebookComment()
        {
            InitializeComponent();
        }

        private void frmFacebookComment_Load(object sender, EventArgs e)
        {
            
        }
        void letterClicked(object sender, EventArgs e)
        {

            
        }
        void bksp_Click(object sender, EventArgs e)
        {
            
        }
        void btnSpace_Click(object sender, EventArgs e)
        {
           
        }
        private void button2_Click(object sender, EventArgs e)
        {
            
        }
        private void button1_Click(object sender, EventArgs e)
        {
            
        }
        private void btn123_Click(object sender, EventArgs e)
        {
           
        }
        private void btnCap_Click(object sender, EventArgs e)
        {
            
        }
        private void keyboard_GotFocus(object sender, EventArgs e)
        {

        }
        private void btnCommentsNum_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception from starting the shell on commentLink ends in the modal message
                // instead of reaching the caller.
                var proc = new System.Diagnostics.Process();
                proc.StartInfo = new System.Diagnostics.ProcessStartInfo
                {
                    FileName = commentLink,
                    UseShellExecute = true
                };
                proc.Start();
            }
            catch
            {
                clsNotifications.msgBox("Sorry, we failed to launch the external browser.", "Okay");
            }
        }

        private void commentBtn_Click(object sender, EventArgs e)
        {
            txtComments.Visible = true;
            btnShare.Visible = true;
            inputPanel1.Enabled = true;
        }

        private void likeBtn_Click(object sender, EventArgs e)
        {
            // The caption is the only like state kept: "Like" means the next tap likes the post,
            // and the caption flips only after the call returns.
            if (likeBtn.Text == "Like")
            {
                 showLoadingBars(this, this.Width / 2, this.btnShare.Bottom);
                Application.DoEvents();
                
                 clsNet.fb.likePost(postID);
                 likeBtn.Text = "Unlike";
                 hideLoadingBars();
            }
            else
            {
                showLoadingBars(this, this.Width / 2, this.btnShare.Bottom);
                Application.DoEvents();
                
                clsNet.fb.unlikePost(postID);
                likeBtn.Text = "Like";
                hideLoadingBars();
            }
        }

        private void btnShare_Click(object sender, EventArgs e)
        {
            // An empty box does nothing. After sending, the box, the Share button and the input
            // panel are hidden again, and the text stays in the box.
            if (txtComments.Text != "")
            {
                showLoadingBars(this, this.Width / 2, this.btnShare.Bottom);
                Application.DoEvents();
                
                clsNet.fb.sendComment(postID, txtComments.Text);
                btnShare.Visible = false;
                inputPanel1.Enabled = false;
                txtComments.Visible = false;
                hideLoadingBars();
            }
        }
        public void showLoadingBars(Control parent,int x,int y)
        {
            // Creates a new timer and three new labels on every call; hideLoadingBars must follow,
            // since it uses both. The dots start at x 0, 50 and 100 with greys 85, 165 and 245,
            // and y becomes their top.
            loadingTimer = new System.Windows.Forms.Timer();
            loadingTimer.Interval = 30;
            loadingTimer.Tick += new EventHandler(loadingTimer_Tick);
            loadingTimer.Enabled = true;
            for (int i = 0; i < 3; i++)
            {
                loadingBars[i] = new Label();
                loadingBars[i].Top = y;
                loadingBars[i].Left = i*50;
                loadingBars[i].Parent = parent;
                loadingBars[i].Text = ".";
                loadingBars[i].Font = new Font("Segoe WP",20, FontStyle.Regular);
                loadingBars[i].ForeColor = Color.FromArgb(85 + (i * 80), 85 + (i * 80), 85 + (i * 80));
                loadingBars[i].Width = 50;
                loadingBars[i].Height = 100;
                color[i] = 50;
                Application.DoEvents();
            }
            loadingLeft = x;
        }
        void loadingTimer_Tick(object sender, EventArgs e)
        {
            for (int i = 0; i < 3; i++)
            {
                loadingBars[i].Left = (i * 50) + loadingCurLeft;
                loadingBars[i].Text = ".";
                // Dots right of loadingLeft fade by 2 until they reach 53 or below, and the rest
                // brighten by 3 up to at most 252, so the byte never wraps.
                if (loadingBars[i].Left > loadingLeft)
                {
                    if (color[i] > 53)
                        color[i] -= 2;
                }
                else
                {
                    if (color[i] < 250)
                        color[i] += 3;
                }
                loadingBars[i].ForeColor = Color.FromArgb(color[i], color[i], color[i]);

            }
            // While the middle dot is within 50 px of loadingLeft, the group creeps 3 px per 30 ms
            // tick; elsewhere it moves faster. With loadingLeft 240, offset 0 moves by 0/7+5 = 5
            // and offset 100 by 100/7+5 = 19. Past the centre, offset 279 moves by (279-240)/7+5 =
            // 10.
            if (loadingBars[1].Left > loadingLeft - 50 && loadingBars[1].Left < loadingLeft + 50)
                loadingCurLeft += 3;
            else
            {
                if (loadingCurLeft > loadingLeft)
                    loadingCurLeft += -((loadingLeft - loadingCurLeft) / 7) + 5;
                else
                    loadingCurLeft += loadingCurLeft / 7 + 5;
            }
            Application.DoEvents();
            // Once the offset passes the form's width, the group restarts at offset 0 with all
            // dots reset to dim.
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
            for (int i = 0; i < 3; i++)
            {
                loadingBars[i].Visible = false;
            }
            loadingTimer.Enabled = false;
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
            this.components = new System.ComponentModel.Container();
            this.frmLbl = new System.Windows.Forms.Label();
            this.lblRelTime = new System.Windows.Forms.Label();
            this.lblMsg = new System.Windows.Forms.Label();
            this.commentBtn = new System.Windows.Forms.Button();
            this.likeBtn = new System.Windows.Forms.Button();
            this.txtComments = new System.Windows.Forms.TextBox();
            this.btnCommentsNum = new System.Windows.Forms.Button();
            this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.btnShare = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // frmLbl
            // 
            this.frmLbl.Font = new System.Drawing.Font("Segoe WP Light", 9F, System.Drawing.FontStyle.Regular);
            this.frmLbl.ForeColor = System.Drawing.Color.White;
            this.frmLbl.Location = new System.Drawing.Point(0, 0);
            this.frmLbl.Name = "frmLbl";
            this.frmLbl.Size = new System.Drawing.Size(480, 40);
            this.frmLbl.Text = "FROM";
            // 
            // lblRelTime
            // 
            this.lblRelTime.Font = new System.Drawing.Font("Segoe WP Light", 9F, System.Drawing.FontStyle.Regular);
            this.lblRelTime.ForeColor = System.Drawing.Color.White;
            this.lblRelTime.Location = new System.Drawing.Point(0, 31);
            this.lblRelTime.Name = "lblRelTime";
            this.lblRelTime.Size = new System.Drawing.Size(480, 40);
            this.lblRelTime.Text = "a few nevers ago";
            // 
            // lblMsg
            // 
            this.lblMsg.Font = new System.Drawing.Font("Segoe WP Light", 9F, System.Drawing.FontStyle.Regular);
            this.lblMsg.ForeColor = System.Drawing.Color.White;
            this.lblMsg.Location = new System.Drawing.Point(0, 86);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(477, 172);
            this.lblMsg.Text = "Sample message.";
            // 
            // commentBtn
            // 
            this.commentBtn.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.commentBtn.Font = new System.Drawing.Font("Segoe WP Light", 9F, System.Drawing.FontStyle.Bold);
            this.commentBtn.ForeColor = System.Drawing.Color.White;
            this.commentBtn.Location = new System.Drawing.Point(0, 261);
            this.commentBtn.Name = "commentBtn";
            this.commentBtn.Size = new System.Drawing.Size(146, 46);
            this.commentBtn.TabIndex = 3;
            this.commentBtn.Text = "Comment";
            this.commentBtn.Click += new System.EventHandler(this.commentBtn_Click);
            // 
            // likeBtn
            // 
            this.likeBtn.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.likeBtn.Font = new System.Drawing.Font("Segoe WP Light", 9F, System.Drawing.FontStyle.Bold);
            this.likeBtn.ForeColor = System.Drawing.Color.White;
            this.likeBtn.Location = new System.Drawing.Point(328, 261);
            this.likeBtn.Name = "likeBtn";
            this.likeBtn.Size = new System.Drawing.Size(146, 46);
            this.likeBtn.TabIndex = 3;
            this.likeBtn.Text = "Like";
            this.likeBtn.Click += new System.EventHandler(this.likeBtn_Click);
            // 
            // txtComments
            // 
            this.txtComments.Location = new System.Drawing.Point(0, 313);
            this.txtComments.Multiline = true;
            this.txtComments.Name = "txtComments";
            this.txtComments.Size = new System.Drawing.Size(474, 99);
            this.txtComments.TabIndex = 4;
            this.txtComments.Visible = false;
            // 
            // btnCommentsNum
            // 
            this.btnCommentsNum.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.btnCommentsNum.Font = new System.Drawing.Font("Segoe WP Light", 9F, System.Drawing.FontStyle.Bold);
            this.btnCommentsNum.ForeColor = System.Drawing.Color.White;
            this.btnCommentsNum.Location = new System.Drawing.Point(152, 261);
            this.btnCommentsNum.Name = "btnCommentsNum";
            this.btnCommentsNum.Size = new System.Drawing.Size(170, 46);
            this.btnCommentsNum.TabIndex = 3;
            this.btnCommentsNum.Text = "3 comments";
            this.btnCommentsNum.Click += new System.EventHandler(this.btnCommentsNum_Click);
            // 
            // btnShare
            // 
            this.btnShare.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.btnShare.Font = new System.Drawing.Font("Segoe WP Light", 9F, System.Drawing.FontStyle.Bold);
            this.btnShare.ForeColor = System.Drawing.Color.White;
            this.btnShare.Location = new System.Drawing.Point(0, 418);
            this.btnShare.Name = "btnShare";
            this.btnShare.Size = new System.Drawing.Size(146, 30);
            this.btnShare.TabIndex = 5;
            this.btnShare.Text = "Share";
            this.btnShare.Visible = false;
            this.btnShare.Click += new System.EventHandler(this.btnShare_Click);
            // 
            // frmFacebookComment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.ClientSize = new System.Drawing.Size(480, 800);
            this.Controls.Add(this.btnShare);
            this.Controls.Add(this.txtComments);
            this.Controls.Add(this.likeBtn);
            this.Controls.Add(this.btnCommentsNum);
            this.Controls.Add(this.commentBtn);
            this.Controls.Add(this.lblRelTime);
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(this.frmLbl);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "frmFacebookComment";
            this.Text = "frmFacebookComment";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmFacebookComment_Load);
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.Label frmLbl;
        public System.Windows.Forms.Label lblRelTime;
        public System.Windows.Forms.Label lblMsg;
        private System.Windows.Forms.Button commentBtn;
        private System.Windows.Forms.Button likeBtn;
        private System.Windows.Forms.TextBox txtComments;
        public System.Windows.Forms.Button btnCommentsNum;
        private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
        private System.Windows.Forms.Button btnShare;
        private System.Windows.Forms.Timer loadingTimer;
    }
}
