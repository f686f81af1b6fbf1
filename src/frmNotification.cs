using System;
using System.Windows.Forms;

namespace Wp7Theme
{
    /// <summary>
    /// The message bar of frmDialog, showing text. A tap on the text closes the form with
    /// DialogResult.OK; the button, captioned dismiss, closes it with DialogResult.Cancel.
    /// </summary>
    public class frmNotification : frmDialog
    {
        public string text = "";

        public frmNotification()
        {
            this.btnHide.Text = "dismiss";
            this.Text = "Notification";
            this.lblMsg.Click += new EventHandler(this.lblMsg_Click);
            this.Load += new EventHandler(this.frmNotification_Load);
        }

        private void frmNotification_Load(object sender, EventArgs e)
        {
            lblMsg.Text = text;
        }

        private void lblMsg_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }
    }
}
