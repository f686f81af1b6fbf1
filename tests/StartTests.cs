/*
 * Runs Program.Main with no arguments or with the post command. Before each test, the constructor
 * turns Facebook on and queues an answer to the sign-in form; Dispose turns it off again. Nested
 * Ui.OnShown callbacks follow the navigation from the start screen to a hub to a form opened from
 * it, and each callback closes its form so that Main returns. Results are checked through
 * clsNet.fb and direct Graph queries.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Wp7Theme;
using Xunit;

/// <summary>
/// The program's start with Facebook enabled: the sign-in form comes first.
/// </summary>
public class StartTests : IDisposable
{
    public StartTests()
    {
        clsNet.facebookEnabled = true;
        // xUnit creates a new instance for each test, so every test gets its own queued sign-in
        // answer.
        Ui.AnswerSignIn();
    }

    public void Dispose()
    {
        clsNet.facebookEnabled = false;
    }

    [Fact]
    public void StartScreenTileOpensTheGamesHub()
    {
        bool opened = false;
        Ui.OnShown<frmStart>(start =>
        {
            Ui.OnShown<frmGamesHub>(hub => { opened = true; hub.Close(); });
            Ui.Tap(start, "games");
            // Closing the start screen after the hub has been handled lets Program.Main return.
            start.Close();
        });

        Program.Main(new string[0]);

        Assert.True(opened);
    }

    [Fact]
    public void MeHubShowsTheUserAndSharesAStatus()
    {
        // A unique status text, so the later wall check cannot match a status left by an earlier
        // run.
        string status = "Status " + Guid.NewGuid();
        Ui.OnShown<frmStart>(start =>
        {
            Ui.OnShown<frmMe>(me =>
            {
                Ui.WaitFor(() => Ui.Get<Label>(me, "lblMe").Text == "Anna Berg");
                Assert.NotNull(Ui.Get<PictureBox>(me, "pbMe").Image);
                // The status label must match what getStatus returns for the same user before the
                // new status is shared.
                Assert.Equal(clsNet.fb.getStatus("100001").message, Ui.Get<Label>(me, "statusLbl").Text);
                Ui.OnShown<frmUpdateStatus>(share =>
                {
                    Ui.Get<TextBox>(share, "txtStatus").Text = status;
                    Ui.Tap(share, "btnShare");
                });
                Ui.Tap(me, "button1");
                me.Close();
            });
            Ui.Tap(start, "me");
            start.Close();
        });

        Program.Main(new string[0]);

        // The newest wall post, at index 0, must be the status just shared.
        Assert.Equal(status, clsNet.fb.getWall("100001")[0].message);
    }

    [Fact]
    public void TakenPhotoIsAttachedAndSharedToTheUploadsAlbumWithItsCaption()
    {
        // This form is opened directly rather than through Program.Main, so the test signs in
        // itself.
        clsNet.fb.Login();
        frmUpdateStatus share = new frmUpdateStatus();
        share.Show();
        Ui.Tap(share, "btnPhoto");
        Assert.True(Ui.Get<Label>(share, "attachedLbl").Visible);
        Assert.Equal("Attached: 1 photo", Ui.Get<Label>(share, "attachedLbl").Text);
        Assert.True(Ui.Get<Button>(share, "button2").Visible);
        Ui.Get<TextBox>(share, "txtStatus").Text = "At the beach";

        Ui.Tap(share, "btnShare");

        JToken uploads = Ui.Graph("me/albums").SelectToken("data").Single(a => (string)a["name"] == "Mobile Uploads");
        JToken photo = Ui.Graph(uploads["id"] + "/photos").SelectToken("data").Last();
        Assert.Equal("At the beach", (string)photo["name"]);
        // Downloading the uploaded photo's source confirms that a 640 by 480 image reached the
        // album.
        Assert.Equal(new System.Drawing.Size(640, 480), clsNet.downloadImage((string)photo["source"]).Size);
        Assert.False(share.Visible);
    }

    [Fact]
    public void PostShowsThePostAndItsLikeAndCommentReachTheGraph()
    {
        Wp7Theme.Facebook.Post before = null;
        int likes = -1;
        Ui.OnShown<frmFacebookComment>(post =>
        {
            before = clsNet.fb.getStream().Single(p => p.id == "100001_1002");
            Assert.Equal("Chloe Dupont", post.frmLbl.Text);
            Assert.Equal("Dinner on Friday?", post.lblMsg.Text);
            Assert.Equal(clsNet.fb.getRelTime(before.dt), post.lblRelTime.Text);
            Assert.Equal(before.commentCount + " comments", post.btnCommentsNum.Text);
            Assert.Equal("http://m.facebook.com/story.php?id=100003&story_fbid=1002&refid=7", post.commentLink);

            Ui.Tap(post, "likeBtn");
            // Likes is read between the two taps: the first tap brings the count to 1, and the
            // second unlikes, restoring 0 and the button text.
            likes = Likes();
            Ui.Tap(post, "likeBtn");
            Assert.Equal("Like", Ui.Get<Button>(post, "likeBtn").Text);

            Ui.Tap(post, "commentBtn");
            Ui.Get<TextBox>(post, "txtComments").Text = "See you there.";
            Ui.Tap(post, "btnShare");
            post.Close();
        });

        Program.Main(new[] { "post", "100001_1002" });

        Assert.Equal(1, likes);
        Assert.Equal(0, Likes());
        // Sharing the comment raises the post's commentCount by exactly one.
        Assert.Equal(before.commentCount + 1, clsNet.fb.getStream().Single(p => p.id == "100001_1002").commentCount);
    }

    static int Likes()
    {
        return (int)Ui.Graph("me/home").SelectToken("data").Single(p => (string)p["id"] == "100001_1002").SelectToken("likes.count");
    }
}
