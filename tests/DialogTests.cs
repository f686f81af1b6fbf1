/*
 * Drives three dialogs end to end: the modal message box, the file browser and the notification
 * bar. Each test registers a callback with Ui.OnShown before the call that opens the form. The
 * callback inspects and taps the form while that call waits, and copies what it sees into locals
 * that are asserted only after the call returns.
 */
using System.Drawing;
using System.IO;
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
        // Waits until the white form is really on screen, so that the dialog's captured background
        // holds white (R 255) rather than whatever was there before.
        Ui.WaitFor(() => clsScreenCapture.Snapshot(null, new Rectangle(100, 100, 1, 1)).GetPixel(0, 0).R == 255);
        Color shade = Color.Empty;
        int barTop = -1;
        Ui.OnShown<frmDialogModal>(dialog =>
        {
            PictureBox bar = Ui.Get<PictureBox>(dialog, "bar");
            // The bar slides down, so Top is read only once it reaches 0, which checks where it
            // stops.
            Ui.WaitFor(() => bar.Top == 0);
            barTop = bar.Top;
            shade = ((Bitmap)Ui.Get<PictureBox>(dialog, "bg").Image).GetPixel(100, 100);
            Ui.Tap(bar);
        });

        clsNotifications.msgBox("Saved.", "ok");

        Assert.Equal(0, barTop);
        // The background pixel sampled over the white form must land in 90..120, which shows the
        // dialog darkens the captured screen.
        Assert.InRange(shade.R, 90, 120);
        behind.Close();
    }

    [Fact]
    public void BrowseListsTheFilesOfTheFolderAndItsSubfoldersAndGivesTheChosenPath()
    {
        string folder = Path.Combine(Path.GetTempPath(), "wp7browse");
        Directory.CreateDirectory(Path.Combine(folder, "more"));
        for (int i = 0; i < 60; i++)
        {
            File.WriteAllText(Path.Combine(folder, "game" + i + ".lnk"), "");
            File.WriteAllText(Path.Combine(folder, "more", "more" + i + ".lnk"), "");
        }
        File.WriteAllText(Path.Combine(folder, "notes.txt"), "");
        frmBrowseDialog browse = new frmBrowseDialog { dirQ = folder, query = "*.lnk" };
        int listed = 0;
        Ui.OnShown<frmBrowseDialog>(shown =>
        {
            ListBox files = Ui.Get<ListBox>(shown, "filesList");
            listed = files.Items.Count;
            files.SelectedIndex = files.Items.IndexOf("more59");
            Ui.Tap(shown, "button1");
        });

        Assert.Equal(DialogResult.OK, browse.ShowDialog());

        // The folder and its subfolder hold 60 .lnk files each, and notes.txt does not match
        // *.lnk, so 120 entries are listed.
        Assert.Equal(120, listed);
        Assert.Equal(Path.Combine(folder, "more", "more59.lnk"), browse.selectedPath);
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

        Ui.OnShown<frmNotification>(bar => Ui.Tap(bar, "btnHide"));
        // btnHide dismisses the bar without starting anything, so nothing is written to standard
        // error.
        Assert.Equal("", Notify("1 new text message", "VIEW_TEXT"));
    }

    static string Notify(string text, string action)
    {
        // Runs Main with the notify command and returns what it writes to standard error, after
        // waiting a second for the started program; trimming turns no output into "".
        return Ui.Stderr(() => { Program.Main(new[] { "notify", text, action }); System.Threading.Thread.Sleep(1000); }).Trim();
    }
}
