/*
 * Checks the client held in clsNet.fb against the signed-in account: the home stream, wall,
 * status, albums, the older stream parser, relative time text and clsFunctions.explode. Most tests
 * call Ui.SignIn first so that clsNet.fb has a token. The relative time and explode tests need no
 * sign-in.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Wp7Theme;
using Xunit;

public class FacebookTests
{
    [Fact]
    public void SignInShowsTheHomeFeedNewestFirstAndFetchesFriends()
    {
        Ui.SignIn();

        Wp7Theme.Facebook.Post[] home = clsNet.fb.getStream();
        Assert.Contains(home, p => p.id == "100001_1002" && p.from == "Chloe Dupont");
        Assert.Contains(home, p => p.from_id == "100002");
        Assert.Contains(home, p => p.from_id == "100003");
        // The stream must already be sorted by dt descending; comparing the ids in order with the
        // same ids sorted fails on any post out of place.
        Assert.Equal(home.OrderByDescending(p => p.dt).Select(p => p.id), home.Select(p => p.id));
        // Friends may still be unset when getStream returns, so the test polls until the list
        // exists.
        Ui.WaitFor(() => clsNet.fb.friends != null);
        Assert.Equal(new[] { "Ben Carter", "Chloe Dupont" }, clsNet.fb.friends.Select(f => f.Name));
    }

    [Fact]
    public void WrongPasswordShowsTheMessageAndKeepsTheFormOpen()
    {
        bool stayedOpen = false;
        Ui.OnShown<frmFacebookLogin>(login =>
        {
            Ui.Get<TextBox>(login, "txtEmail").Text = "anna@example.com";
            Ui.Get<TextBox>(login, "txtPassword").Text = "wrong";
            Ui.OnShown<frmDialogModal>(message => Ui.Tap(message, "bar"));
            Ui.Tap(login, "btnLogin");
            // Checked right after the failed tap, once the message dialog has been dismissed by
            // its own callback: the login form must still be visible with an empty authtoken.
            stayedOpen = login.Visible && login.authtoken == "";
            Ui.Get<TextBox>(login, "txtPassword").Text = "anna-pass";
            Ui.Tap(login, "btnLogin");
        });

        clsNet.fb.Login();

        Assert.True(stayedOpen);
    }

    [Fact]
    public void WallAndStatusAreTheUsersPosts()
    {
        Ui.SignIn();

        Wp7Theme.Facebook.Post[] wall = clsNet.fb.getWall("100002");
        Wp7Theme.Facebook.Post status = clsNet.fb.getStatus("100002");

        Wp7Theme.Facebook.Post post = wall.Single(p => p.message == "New phone, new theme.");
        Assert.Equal(new DateTime(2010, 11, 4, 18, 30, 0), post.dt);
        // The comment link is built from the poster's id and the part of the post id after the
        // underscore.
        Assert.Equal("http://m.facebook.com/story.php?id=100002&story_fbid=" + post.id.Split('_')[1] + "&refid=7", post.commentLink);
        Assert.Null(post.description);
        Assert.Equal("100002", status.from_id);
        Assert.Equal(wall.First(p => p.from_id == "100002").id, status.id);
        Assert.Equal("Three days of sun.", clsNet.fb.getWall("100001").Single(p => p.message == "Back from the coast.").description);
    }

    [Fact]
    public void AlbumsComeWithTheirFirstPhoto()
    {
        Ui.SignIn();

        // Drafts has no photo, so it is left out.
        Wp7Theme.Facebook.FBAlbum[] albums = clsNet.fb.getFacebookAlbums();
        Assert.All(albums, a => Assert.NotNull(a.src));
        Wp7Theme.Facebook.FBAlbum coast = albums.Single(a => a.title == "Coast");

        Assert.Equal("Anna Berg", coast.from);
        Assert.Equal("http://m.facebook.com/album.php?aid=" + coast.id, coast.link);
        Assert.Equal(new System.Drawing.Size(64, 48), coast.src.Size);
    }

    [Fact]
    public void OldStreamParserReadsTheFeedFromItsFirstPostToItsLast()
    {
        Ui.SignIn();

        Wp7Theme.Facebook.Post[] home = clsNet.fb.getStream(), old = clsNet.fb.oldgetStream();

        Assert.DoesNotContain(null, old);
        Assert.Equal(new[] { home.First().id, home.Last().id }, new[] { old.First().id, old.Last().id });
        Assert.Equal(home.Last().time, old.Last().time);
    }

    [Fact]
    public void RelativeTimeTakesTheLargestPartAfterTheThreeHourShift()
    {
        Wp7Theme.Facebook fb = new Wp7Theme.Facebook();
        // getRelTime measures against local time plus three hours, so each case is offset from
        // that shifted now and whole units are truncated: 90 s gives 1 minute, 125 minutes gives 2
        // hours, 26 hours gives 1 day.
        DateTime shifted = DateTime.Now.AddHours(3);

        Assert.Equal("just now.", fb.getRelTime(shifted.AddSeconds(-20)));
        Assert.Equal("1 minutes ago.", fb.getRelTime(shifted.AddSeconds(-90)));
        Assert.Equal("2 hours ago.", fb.getRelTime(shifted.AddMinutes(-125)));
        Assert.Equal("1 days ago.", fb.getRelTime(shifted.AddHours(-26)));
        DateTime future = shifted.AddHours(5);
        // A time later than the shifted now gets no relative text; it comes back moved back three
        // hours and printed with DateTime.ToString.
        Assert.Equal(future.AddHours(-3).ToString(), fb.getRelTime(future));
        Assert.Equal("", fb.getRelTime(DateTime.MinValue));
    }

    [Fact]
    public void ExplodeSplitsAtEverySeparatorAndKeepsEmptyPieces()
    {
        clsFunctions func = new clsFunctions();

        Assert.Equal(new[] { "a", "", "b" }, func.explode("a,,b", ","));
        // The separator may be several characters long; text before its first occurrence yields a
        // leading empty piece.
        Assert.Equal(new[] { "", "x", "y\"" }, func.explode("{\"id\":\"x{\"id\":\"y\"", "{\"id\":\""));
        Assert.Equal(new[] { "2010-11-05" }, func.explode("2010-11-05", "T"));
    }
}
