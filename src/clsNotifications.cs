/*
 * Shows modal notices and a tap-to-act notification over the current screen. msgBox hands its text
 * to frmDialogModal, which draws and animates itself, while msgBox_old slides a frmDialog in and
 * out from here. liveNotification shows frmNotification and, on an OK result, starts an external
 * program chosen by an action string. Each call blocks the caller until the shown form closes.
 */
using System.Windows.Forms;
using System.Threading;
using Microsoft.WindowsMobile.Forms;
namespace Wp7Theme
{
    public class clsNotifications
    {
        public static void msgBox_old(string message, string dismiss)
        {
            try
            {
                frmDialog form = new frmDialog();
                form.lblMsg.Text = message;
                form.btnHide.Text = dismiss;
                form.Show();
                // The extra 6 while top is negative makes the form move 9 px per 10 ms step while
                // off-screen and 3 px once visible: it is placed at -194, -185, ..., -5, then 7,
                // 10, ..., 34. DoEvents repaints between steps, and any exception in the method is
                // swallowed.
                for (int top = -200; top < 35; top += 3)
                {
                    if (top < 0)
                        top += 6;
                    form.Top = top;
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
                form.ShowDialog();
                form.Show();
                // Runs only after ShowDialog returns and mirrors the slide-in, moving 9 px per
                // step until top reaches -185, then 3 px.
                for (int top = 35; top > -200; top -= 3)
                {
                    if (top > -185)
                        top -= 6;
                    form.Top = top;
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
                form.Close();
                form.Dispose();

                form = null;
            }
            catch
            { }
        }
        public static void msgBox(string message, string dismiss)
        {
            try
            {
                // Both texts must be set before ShowDialog, because frmDialogModal reads them in
                // its Load handler to draw the bar.
                frmDialogModal form = new frmDialogModal();
                form.lblMsgText = message;
                form.btnHideText = dismiss;
                form.ShowDialog();
                form.Dispose();
                form = null;
            }
            catch
            { }
        }
        public static void liveNotification(string message,string action)
        {
            frmNotification form = new frmNotification();
            form.text=message;
            form.ShowDialog();
            if (form.DialogResult == DialogResult.OK)
            {
                // Only these two action values launch anything; any other value, or a result other
                // than OK, just disposes the form. Exceptions from Start are not caught here,
                // unlike in msgBox.
                switch (action)
                {
                    case "VIEW_TEXT":
                        var proc = new System.Diagnostics.Process();
                        proc.StartInfo = new System.Diagnostics.ProcessStartInfo
                        {
                            FileName = "messaging_client.exe",
                            UseShellExecute = true
                        };
                        proc.Start();
                        proc.Dispose();
                        break;
                    case "VIEW_EMAIL":
                        proc = new System.Diagnostics.Process();
                        proc.StartInfo = new System.Diagnostics.ProcessStartInfo
                        {
                            FileName = "tmail.exe",
                            UseShellExecute = true
                        };
                        proc.Start();
                        proc.Dispose();
                        break;

                }
            }
            form.Dispose();
        }
    }
}
