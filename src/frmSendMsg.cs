/*
 * Runs an on-screen keyboard for writing a text message and sends it as an SMS to the number in
 * msgTo. Each key press edits textBox1 directly, and the captions of btnCap and btn123 hold the
 * mode state. "CAPS" uppercases the next character only, and "abc" marks the top row as digits.
 * Send and Cancel both close the form.
 */
using System;
using System.Windows.Forms;
using Microsoft.WindowsMobile.PocketOutlook;
using Facebook;
using Newtonsoft.Json;



namespace Wp7Theme
{
    public partial class frmSendMsg : Form
    {
        /// <summary>
        /// Recipient handed to SmsMessage on Send; the form never assigns it, so callers set it
        /// before the user sends.
        /// </summary>
        public string msgTo = "";
        
        public frmSendMsg()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shared by letter and punctuation keys, so the button caption is exactly what gets
        /// appended; ":-)" adds three characters at once.
        /// </summary>
        private void letterClicked(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            if (btnCap.Text == "CAPS")
            {
                textBox1.Text += btn.Text.ToUpper();
            }
            else
            {
                textBox1.Text += btn.Text;
            }
            // Resetting here makes CAPS a one-shot shift: pressing "a" in CAPS mode adds "A", and
            // the next key is lowercase again.
            btnCap.Text = "cap";
        }

        private void btnCap_Click(object sender, EventArgs e)
        {
            if (btnCap.Text == "cap")
            {
                btnCap.Text = "CAPS";
            }
            else
            {
                btnCap.Text = "cap";
            }
        }

        private void btnSpace_Click(object sender, EventArgs e)
        {
            textBox1.Text += " ";
        }

        private void bksp_Click(object sender, EventArgs e)
        {
            try
            {
                // On empty text Length - 1 is -1, so Substring throws, and the catch leaves the
                // box empty.
                textBox1.Text = textBox1.Text.Substring(0, textBox1.Text.Length - 1);
            }
            catch { }
        }

        private void btn123_Click(object sender, EventArgs e)
        {
            if (btn123.Text == "123")
            {
                // Only the top row switches to digits; the other keys keep their letters.
                btn123.Text = "abc";
                qBtn.Text = "1";
                wBtn.Text = "2";
                eBtn.Text = "3";
                rBtn.Text = "4";
                tBtn.Text = "5";
                yBtn.Text = "6";
                uBtn.Text = "7";
                iBtn.Text = "8";
                oBtn.Text = "9";
                pBtn.Text = "0";
            }
            else
            {
                qBtn.Text = "q";
                wBtn.Text = "w";
                eBtn.Text = "e";
                rBtn.Text = "r";
                tBtn.Text = "t";
                yBtn.Text = "y";
                uBtn.Text = "u";
                iBtn.Text = "i";
                oBtn.Text = "o";
                pBtn.Text = "p";
                btn123.Text = "123";
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                SmsMessage msg = new SmsMessage(msgTo, textBox1.Text);
                msg.Send();
            }
            catch { MessageBox.Show("Failed to send."); }
            // Runs after both success and the failure message, so the form closes either way.
            Close();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void keyboard_GotFocus(object sender, EventArgs e)
        {

        }
    }
}
