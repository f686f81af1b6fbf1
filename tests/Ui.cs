using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Wp7Theme;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Drives the program's forms as a user would: acts on a form once it shows, taps controls, and
/// reads what native code and started programs print. The Graph stand-in runs at the tests'
/// graphUrl.
/// </summary>
static class Ui
{
    public static readonly string Stubs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs"));
    static readonly GraphServer.Graph graph = new GraphServer.Graph(Path.Combine(Stubs, "sample.json"), "http://127.0.0.1:8766/");

    static Ui()
    {
        graph.Start();
        Environment.SetEnvironmentVariable("PATH", Stubs + ":" + Environment.GetEnvironmentVariable("PATH"));
    }

    /// <summary>
    /// Runs act on the first shown form of type T (and of typeName where given), from the UI
    /// thread's message loop.
    /// </summary>
    public static void OnShown<T>(Action<T> act, string typeName = null) where T : Form
    {
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
        DateTime until = DateTime.Now.AddSeconds(20);
        timer.Tick += delegate
        {
            T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && (typeName == null || f.GetType().Name == typeName));
            if (form == null && DateTime.Now < until)
                return;
            timer.Dispose();
            if (form == null)
                throw new TimeoutException(typeof(T).Name + " did not show.");
            act(form);
        };
        timer.Start();
    }

    public static T Get<T>(Form form, string name) where T : Control
    {
        return (T)form.Controls.Find(name, true).Single();
    }

    public static void Tap(Control control)
    {
        Raise(control, "OnClick", EventArgs.Empty);
    }

    public static void Raise(Control control, string method, EventArgs e)
    {
        typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
    }

    public static void Tap(Form form, string name)
    {
        Tap(Get<Control>(form, name));
    }

    /// <summary>
    /// Pumps messages until done holds or the time runs out.
    /// </summary>
    public static void WaitFor(Func<bool> done)
    {
        for (DateTime until = DateTime.Now.AddSeconds(20); !done() && DateTime.Now < until; Thread.Sleep(20))
            Application.DoEvents();
    }

    /// <summary>
    /// Signs the program in as Anna, the sample's first user, through the sign-in form.
    /// </summary>
    public static void SignIn()
    {
        AnswerSignIn();
        clsNet.fb.Login();
    }

    public static void AnswerSignIn()
    {
        OnShown<frmFacebookLogin>(login =>
        {
            Get<TextBox>(login, "txtEmail").Text = "anna@example.com";
            Get<TextBox>(login, "txtPassword").Text = "anna-pass";
            Tap(login, "btnLogin");
        });
    }

    /// <summary>
    /// What the Graph stand-in answers Anna at path.
    /// </summary>
    public static JObject Graph(string path)
    {
        string token = clsNet.HttpPost("https://graph.facebook.com/oauth/access_token", "email=anna%40example.com&password=anna-pass").Substring(13);
        return JObject.Parse(clsNet.downloadURLToFile("https://graph.facebook.com/" + path + "?access_token=" + token));
    }

    [DllImport("libc")] static extern int dup(int fd);
    [DllImport("libc")] static extern int dup2(int fd, int to);
    [DllImport("libc")] static extern int open(string path, int flags);
    [DllImport("libc")] static extern int close(int fd);

    /// <summary>
    /// What native code and started programs write to standard error while act runs.
    /// </summary>
    public static string Stderr(Action act)
    {
        string file = Path.GetTempFileName();
        int saved = dup(2), fd = open(file, 1 | 0x400);
        dup2(fd, 2);
        close(fd);
        try
        {
            act();
        }
        finally
        {
            dup2(saved, 2);
            close(saved);
        }
        return File.ReadAllText(file);
    }
}
