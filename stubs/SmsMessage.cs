// Stand-in for Microsoft.WindowsMobile.PocketOutlook.SmsMessage, the phone's SMS radio. Send
// appends the recipient, a tab and the body as one line to sms_outbox.txt in the current folder.
using System;
using System.IO;

namespace Microsoft.WindowsMobile.PocketOutlook
{
    public class SmsMessage
    {
        private readonly string to, body;

        public SmsMessage(string to, string body)
        {
            this.to = to;
            this.body = body;
        }

        public void Send()
        {
            // The radio refuses a message without a recipient.
            if (string.IsNullOrEmpty(to))
                throw new InvalidOperationException("No recipient.");
            File.AppendAllText("sms_outbox.txt", to + "\t" + body + Environment.NewLine);
        }
    }
}
