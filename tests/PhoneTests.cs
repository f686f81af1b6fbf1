/*
 * Checks key sending and the SMS form. SendKeyButton must report a down and then an up event for
 * the same key. The sms command opens frmSendMsg, and sending writes the number and the typed text
 * to sms_outbox.txt.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Wp7Theme;
using Xunit;

public class PhoneTests
{
    [Fact]
    public void SendKeyButtonPressesAndReleasesTheKey()
    {
        string printed = Ui.Stderr(() => clsSendKeys.SendKeyButton(clsSendKeys.VK_RETURN));

        Assert.Equal(new[] { "keybd_event 0x0D down", "keybd_event 0x0D up" }, printed.Trim().Split('\n'));
    }

    [Fact]
    public void SmsStartSendsTheTypedTextToTheNumber()
    {
        File.Delete("sms_outbox.txt");
        Ui.OnShown<frmSendMsg>(form =>
        {
            Assert.Equal("Bob", Ui.Get<Label>(form, "toLbl").Text);
            // Caps, h, i, then the 123 switch and the q key give "Hi1": only the first letter is
            // capital, and after btn123 the q key types 1.
            Ui.Tap(form, "btnCap");
            Ui.Tap(form, "hBtn");
            Ui.Tap(form, "iBtn");
            Ui.Tap(form, "btn123");
            Ui.Tap(form, "qBtn");
            Ui.Tap(form, "button1");
        });

        Program.Main(new[] { "sms", "5550100", "Bob" });

        Assert.Equal("5550100\tHi1", File.ReadAllLines("sms_outbox.txt").Single());
    }

    [Fact]
    public void SendWithoutRecipientSaysItFailed()
    {
        File.Delete("sms_outbox.txt");
        string shown = null;
        Ui.OnShown<frmSendMsg>(form => Ui.Tap(form, "button1"));
        Ui.OnShown<Form>(box =>
        {
            // The system message box is matched by its type name, and its text is read from the
            // non-public msgbox_text field.
            shown = (string)box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(box);
            box.Close();
        }, "MessageBoxForm");

        Program.Main(new[] { "sms", "", "Nobody" });

        Assert.Equal("Failed to send.", shown);
        Assert.False(File.Exists("sms_outbox.txt"));
    }
}
