using System.Drawing;
using System.Windows.Forms;
using Wp7Theme;
using Xunit;

public class DialogTests
{
    [Fact]
    public void MessageDarkensTheScreenDropsTheBarAndClosesOnTap()
    {
        Form behind = new Form { BackColor = Color.White, StartPosition = FormStartPosition.Manual, Bounds = new Rectangle(0, 0, 400, 400) };
        behind.Show();
        Ui.WaitFor(() => clsScreenCapture.Snapshot(null, new Rectangle(100, 100, 1, 1)).GetPixel(0, 0).R == 255);
        Color shade = Color.Empty;
        int barTop = -1;
        Ui.OnShown<frmDialogModal>(dialog =>
        {
            PictureBox bar = Ui.Get<PictureBox>(dialog, "bar");
            Ui.WaitFor(() => bar.Top == 0);
            barTop = bar.Top;
            shade = ((Bitmap)Ui.Get<PictureBox>(dialog, "bg").Image).GetPixel(100, 100);
            Ui.Tap(bar);
        });

        clsNotifications.msgBox("Saved.", "ok");

        Assert.Equal(0, barTop);
        Assert.InRange(shade.R, 90, 120);
        behind.Close();
    }

    [Fact]
    public void NotifyShowsTheBarAndATapStartsTheProgram()
    {
        string shown = null;
        Ui.OnShown<frmNotification>(bar => { shown = Ui.Get<Label>(bar, "lblMsg").Text; Ui.Tap(bar, "lblMsg"); });
        Assert.Equal("messaging_client.exe started", Notify("1 new text message", "VIEW_TEXT"));
        Assert.Equal("1 new text message", shown);

        Ui.OnShown<frmNotification>(bar => Ui.Tap(bar, "lblMsg"));
        Assert.Equal("tmail.exe started", Notify("1 new e-mail", "VIEW_EMAIL"));

        Ui.OnShown<frmNotification>(bar => Ui.Tap(bar, "btnDismiss"));
        Assert.Equal("", Notify("1 new text message", "VIEW_TEXT"));
    }

    static string Notify(string text, string action)
    {
        return Ui.Stderr(() => { Program.Main(new[] { "notify", text, action }); System.Threading.Thread.Sleep(1000); }).Trim();
    }
}
