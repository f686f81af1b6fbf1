using System;
using System.Linq;
using System.Windows.Forms;

namespace Wp7Theme
{
    static class Program
    {
        /// <summary>
        /// With no argument, the start screen. "sms NUMBER NAME" opens the send-text form, "post ID"
        /// the post of the home feed with that id, "notify TEXT ACTION" the notification bar.
        /// </summary>
        [STAThread]
        public static void Main(string[] args)
        {
            if (clsNet.facebookEnabled)
                clsNet.fb.Login();

            if (args.Length == 0)
            {
                Application.Run(new frmStart());
            }
            else if (args[0] == "sms")
            {
                frmSendMsg f = new frmSendMsg();
                f.msgTo = args[1];
                f.toLbl.Text = args[2];
                Application.Run(f);
            }
            else if (args[0] == "post")
            {
                Facebook.Post post = clsNet.fb.getStream().First(p => p.id == args[1]);
                frmFacebookComment f = new frmFacebookComment();
                f.postID = post.id;
                f.commentLink = post.commentLink;
                f.frmLbl.Text = post.from;
                f.lblRelTime.Text = clsNet.fb.getRelTime(post.dt);
                f.lblMsg.Text = post.message;
                f.btnCommentsNum.Text = post.commentCount + " comments";
                Application.Run(f);
            }
            else if (args[0] == "notify")
            {
                clsNotifications.liveNotification(args[1], args[2]);
            }
        }
    }
}
