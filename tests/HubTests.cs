/*
 * Exercises the games hub against the list file /wp7s_gameshub.txt, whose entries are written back
 * to back as '{' program ':' icon. Game builds one such entry for a shell script that prints
 * "<name> started" to standard error. ShowHub replaces the list file and opens a new hub, and
 * Icons returns the visible numbered icons in entry order. A long press on pbPan enters edit mode,
 * where the tests delete games. Other tests cover launching, adding through frmAddGame, paging and
 * the Me hub's failure path.
 */
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Wp7Theme;
using Xunit;

public class HubTests
{
    const string GamesFile = "/wp7s_gameshub.txt";
    static readonly string games = Path.Combine(Path.GetTempPath(), "wp7games");

    /// <summary>
    /// A game: a program that says it started, and its icon.
    /// </summary>
    static string Game(string name)
    {
        Directory.CreateDirectory(games);
        string program = Path.Combine(games, name + ".lnk");
        // The .lnk file is a shell script that is made executable below, so starting it from the
        // hub shows up as one line on standard error.
        File.WriteAllText(program, "#!/bin/sh\necho " + name + " started >&2\n");
        System.Diagnostics.Process.Start("chmod", "+x " + program).WaitForExit();
        File.Copy(Path.Combine(Ui.Stubs, "beach.png"), Path.Combine(games, name + ".png"), true);
        return "{" + program + ":" + Path.Combine(games, name + ".png");
    }

    static frmGamesHub ShowHub(string gamesFile)
    {
        // The file is deleted first, so a null argument leaves no list file at all, which is the
        // case that shows lblNoData.
        File.Delete(GamesFile);
        if (gamesFile != null)
            File.WriteAllText(GamesFile, gamesFile);
        frmGamesHub hub = new frmGamesHub();
        hub.Show();
        return hub;
    }

    /// <summary>
    /// The shown icons in file order.
    /// </summary>
    static PictureBox[] Icons(frmGamesHub hub)
    {
        // Only picture boxes whose names are all digits count as icons. Sorting by that number
        // gives file order, and the panel's other picture boxes are left out.
        return Ui.Get<Panel>(hub, "panel1").Controls.OfType<PictureBox>().Where(p => p.Visible && p.Name.All(char.IsDigit))
            .OrderBy(p => int.Parse(p.Name)).ToArray();
    }

    [Fact]
    public void WithoutGamesFileTheHubSaysSo()
    {
        frmGamesHub hub = ShowHub(null);

        Assert.True(Ui.Get<Label>(hub, "lblNoData").Visible);
        Assert.Empty(Icons(hub));
        hub.Close();
    }

    [Fact]
    public void TapOnAnIconStartsItsProgram()
    {
        frmGamesHub hub = ShowHub(Game("chess") + Game("poker"));

        string printed = Ui.Stderr(() => { Ui.Tap(Icons(hub)[1]); Thread.Sleep(1000); });

        Assert.Equal("poker started", printed.Trim());
        hub.Close();
    }

    [Fact]
    public void LongPressThenDeleteRemovesEveryEntryOfTheTappedGame()
    {
        string chess = Game("chess"), poker = Game("poker");
        // chess appears twice. Deleting it through the third icon removes both chess entries and
        // leaves only poker.
        frmGamesHub hub = ShowHub(chess + poker + chess);

        LongPress(hub);
        // After pictureBox2 is tapped in edit mode, the next icon tap deletes the game rather than
        // starting it, and edit mode stays on.
        Ui.Tap(hub, "pictureBox2");
        Ui.Tap(Icons(hub)[2]);

        Assert.True(Ui.Get<Panel>(hub, "pEditMode").Visible);
        Assert.Equal(poker, File.ReadAllText(GamesFile));
        Assert.Single(Icons(hub));
        hub.Close();
    }

    [Fact]
    public void GamesFileRules()
    {
        // Icons 205 apart while the panel has room, then a row lower from the left edge. At 96 DPI
        // the 960-wide designer panel is 480 wide.
        frmGamesHub hub = ShowHub(string.Concat(new[] { "a", "b", "c", "d", "e" }.Select(Game)));
        Assert.Equal(480, Ui.Get<Panel>(hub, "panel1").Width);
        // Icons are 205 apart and only two fit in the 480-wide panel. The first row starts at 5
        // and later rows at 0, giving lefts 5, 210, 0, 205, 0 and row offsets 0, 205, 410.
        Assert.Equal(new[] { 5, 210, 0, 205, 0 }, Icons(hub).Select(i => i.Left));
        Assert.Equal(new[] { 0, 0, 205, 205, 410 }, Icons(hub).Select(i => i.Top - Icons(hub)[0].Top));
        hub.Close();

        // Deleting the last game leaves an empty file: no icons, and no "no games" text either.
        hub = ShowHub(Game("a"));
        LongPress(hub);
        Ui.Tap(hub, "pictureBox2");
        Ui.Tap(Icons(hub)[0]);
        Assert.Equal("", File.ReadAllText(GamesFile));
        Assert.Empty(Icons(hub));
        Assert.False(Ui.Get<Label>(hub, "lblNoData").Visible);
        hub.Close();

        // A list of over 1024 bytes is read whole.
        hub = ShowHub(string.Concat(Enumerable.Range(0, 12).Select(i => Game("game-with-an-ordinary-long-name-" + i))));
        Assert.Equal(12, Icons(hub).Length);
        hub.Close();
    }

    [Fact]
    public void SwipesTurnToTheSecondPageAndBack()
    {
        frmGamesHub hub = ShowHub(null);
        Panel panel = Ui.Get<Panel>(hub, "panel1");
        int x = 0;

        foreach (int page in new[] { 1, 0, 1 })
        {
            for (int move = 0; move < 7; move++)
                Ui.Raise(Ui.Get<PictureBox>(hub, "pbPan"), "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 1, x += page == 1 ? -10 : 10, 700, 0));
            Ui.WaitFor(() => panel.Left == -page * hub.Width);
            Assert.Equal(-page * hub.Width, panel.Left);
            // The slide's next tick ends it and lets moves through again.
            Thread.Sleep(100);
            Application.DoEvents();
        }
        hub.Close();
    }

    [Fact]
    public void MeHubStopsLoadingWhenTheProfileCannotBeRead()
    {
        Wp7Theme.Facebook signedIn = clsNet.fb;
        // Never signed in, so the Graph refuses the profile.
        clsNet.fb = new Wp7Theme.Facebook();
        clsNet.facebookEnabled = true;
        try
        {
            frmMe me = new frmMe();
            me.Show();
            Label[] bars = me.Controls.OfType<Label>().Where(l => l.Text == ".").ToArray();
            Ui.WaitFor(() => bars.All(l => !l.Visible));
            Assert.Equal(3, bars.Count(l => !l.Visible));
            me.Close();
        }
        finally
        {
            // Restores the shared client and the flag, so later tests see the signed-in client and
            // Facebook turned off.
            clsNet.fb = signedIn;
            clsNet.facebookEnabled = false;
        }
    }

    static void LongPress(frmGamesHub hub)
    {
        Control pan = Ui.Get<PictureBox>(hub, "pbPan");
        Ui.Raise(pan, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 100, 700, 0));
        // Holding the button down until edit mode appears makes it a long press; the release is
        // raised only afterwards.
        Ui.WaitFor(() => Ui.Get<Panel>(hub, "pEditMode").Visible);
        Ui.Raise(pan, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 100, 700, 0));
    }

    [Fact]
    public void AddPutsTheChosenGameAndPictureAtTheEndOfTheFile()
    {
        string chess = Game("chess");
        Directory.CreateDirectory("/Windows/Start Menu/Programs/Games");
        Directory.CreateDirectory("/My Documents/Pictures");
        File.WriteAllText("/Windows/Start Menu/Programs/Games/Solitaire.lnk", "");
        File.Copy(Path.Combine(Ui.Stubs, "sunset.png"), "/My Documents/Pictures/cards.png", true);
        frmGamesHub hub = ShowHub(chess);
        Ui.OnShown<frmAddGame>(add =>
        {
            Choose("Solitaire");
            Ui.Tap(add, "btnGame");
            Choose("cards.png");
            Ui.Tap(add, "btnImage");
            Assert.Equal("cards.png", Ui.Get<Label>(add, "lblImage").Text);
            Ui.Tap(add, "btnAdd");
        });

        Ui.Tap(hub, "addBtn");

        // The new entry goes after the existing one in the same brace-and-colon form, using the
        // paths chosen in the two browse dialogs.
        Assert.Equal(chess + "{/Windows/Start Menu/Programs/Games/Solitaire.lnk:/My Documents/Pictures/cards.png", File.ReadAllText(GamesFile));
        Assert.Equal(2, Icons(hub).Length);

        Ui.OnShown<frmAddGame>(add => Ui.Tap(add, "btnCancel"));
        Ui.Tap(hub, "addBtn");
        Assert.Equal(2, Icons(hub).Length);
        hub.Close();
    }

    static void Choose(string item)
    {
        // Queues a browse-dialog callback that selects the named item and confirms, so the next
        // btnGame or btnImage tap picks it.
        Ui.OnShown<frmBrowseDialog>(browse =>
        {
            ListBox files = Ui.Get<ListBox>(browse, "filesList");
            files.SelectedIndex = files.Items.IndexOf(item);
            Ui.Tap(browse, "button1");
        });
    }
}
