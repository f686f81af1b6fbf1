// Stand-in for Facebook's servers: the Graph API and its sign-in, on a loopback address.
// Started as: GraphServer.exe <seed.json> <address>, such as http://127.0.0.1:8765/
// The state lives in memory, seeded from the JSON file; every answer is computed from it.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace GraphServer
{
    public class Graph
    {
        class Post
        {
            public string id, wall, from, message, description, time;
            public int n;
            public List<JObject> comments = new List<JObject>();
            public HashSet<string> likers = new HashSet<string>();
        }

        class Album
        {
            public string id, owner, name;
            public List<string> photos = new List<string>();
        }

        const string TimeLayout = "yyyy-MM-dd'T'HH:mm:ss'+0000'";
        readonly string address, folder;
        readonly Dictionary<string, JObject> users = new Dictionary<string, JObject>();
        readonly Dictionary<string, Post> posts = new Dictionary<string, Post>();
        readonly Dictionary<string, Album> albums = new Dictionary<string, Album>();
        readonly Dictionary<string, byte[]> photoBytes = new Dictionary<string, byte[]>();
        readonly Dictionary<string, string> captions = new Dictionary<string, string>();
        readonly Dictionary<string, string> tokens = new Dictionary<string, string>();
        readonly HttpListener listener = new HttpListener();
        string latestToken;
        int next = 1000;

        public static void Main(string[] args)
        {
            new Graph(args[0], args[1]).Start();
            Console.WriteLine("Graph stand-in listening on " + args[1]);
            Thread.Sleep(Timeout.Infinite);
        }

        public Graph(string seedFile, string address)
        {
            this.address = address;
            folder = Path.GetDirectoryName(Path.GetFullPath(seedFile));
            JObject seed = JsonConvert.DeserializeObject<JObject>(File.ReadAllText(seedFile), new JsonSerializerSettings { DateParseHandling = DateParseHandling.None });
            foreach (JObject user in seed["users"])
                users[(string)user["id"]] = user;
            foreach (JObject post in seed["posts"])
            {
                Post p = AddPost((string)post["wall"], (string)post["from"], (string)post["message"], (string)post["created_time"]);
                p.description = (string)post["description"];
                foreach (JObject comment in post["comments"] ?? new JArray())
                    AddComment(p, (string)comment["from"], (string)comment["message"], (string)comment["created_time"]);
            }
            foreach (JObject album in seed["albums"])
            {
                Album a = AddAlbum((string)album["owner"], (string)album["name"]);
                foreach (string photo in album["photos"])
                    AddPhoto(a, File.ReadAllBytes(Path.Combine(folder, photo)), "");
            }
            listener.Prefixes.Add(address);
        }

        public void Start()
        {
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context = listener.GetContext();
                int status = 200;
                string type = "application/json";
                byte[] answer;
                try
                {
                    answer = Answer(context.Request, ref type);
                }
                catch (Exception e)
                {
                    // Every failure becomes an error object that holds only a message. The status
                    // is 404 for a missing key or unknown path and 400 for anything else.
                    // Facebook's error objects also carry a type and a code.
                    status = e is KeyNotFoundException ? 404 : 400;
                    answer = Encoding.UTF8.GetBytes(new JObject(new JProperty("error", new JObject(new JProperty("message", e.Message)))).ToString());
                }
                context.Response.StatusCode = status;
                context.Response.ContentType = type;
                context.Response.OutputStream.Write(answer, 0, answer.Length);
                context.Response.Close();
            }
        }

        byte[] Answer(HttpListenerRequest request, ref string type)
        {
            string[] path = request.Url.AbsolutePath.Trim('/').Split('/');
            string method = request.HttpMethod, what = path.Length > 1 ? path[1] : "";
            byte[] body = new BinaryReader(request.InputStream).ReadBytes((int)Math.Max(request.ContentLength64, 0));
            NameValueCollection form = request.ContentType != null && request.ContentType.StartsWith("application/x-www-form-urlencoded")
                ? Form(Encoding.UTF8.GetString(body)) : new NameValueCollection();

            // Sign-in here takes an e-mail and password from the form, which Facebook's
            // access_token endpoint does not accept. The token comes back as plain text.
            if (path[0] == "oauth" && what == "access_token" && method == "POST")
            {
                type = "text/plain";
                return Encoding.UTF8.GetBytes("access_token=" + SignIn(form));
            }
            if (what == "image" && method == "GET")
            {
                type = "image/png";
                return photoBytes[path[0]];
            }

            string me;
            if (request.QueryString["access_token"] == null || !tokens.TryGetValue(request.QueryString["access_token"], out me))
                throw new ArgumentException("Invalid OAuth access token.");
            string id = path[0] == "me" ? me : path[0];

            // Facebook answers a picture request with a redirect to the image; here the image
            // bytes are sent directly. Any type but large, including normal (100 pixels wide on
            // Facebook), gets the 50-pixel square.
            if (what == "picture" && method == "GET")
            {
                type = "image/png";
                return Picture(users[id], request.QueryString["type"] == "large" ? 200 : 50);
            }

            JToken result;
            // Lists come back whole in a single data array, without the paging links that Facebook
            // adds.
            if (what == "" && method == "GET")
                result = Person(id);
            else if (what == "friends" && method == "GET")
                result = List(users[id]["friends"].Select(friend => Person((string)friend)));
            else if (what == "feed" && method == "GET")
                result = List(Newest(posts.Values.Where(p => p.wall == (string)users[id]["id"])));
            else if (what == "home" && method == "GET")
                result = List(Newest(posts.Values.Where(p => p.wall == id || users[id]["friends"].Any(f => (string)f == p.wall))));
            else if (what == "feed" && method == "POST")
                result = new JObject(new JProperty("id", AddPost(id, me, form["message"], Now()).id));
            else if (what == "comments" && method == "POST")
                result = new JObject(new JProperty("id", AddComment(posts[id], me, form["message"], Now())["id"]));
            else if (what == "likes" && (method == "POST" || method == "DELETE"))
            {
                if (method == "POST")
                    posts[id].likers.Add(me);
                else
                    posts[id].likers.Remove(me);
                result = true;
            }
            else if (what == "albums" && method == "GET")
                result = List(albums.Values.Where(a => a.owner == id).Select(a => new JObject(new JProperty("id", a.id), new JProperty("name", a.name),
                    new JProperty("from", Person(a.owner)), new JProperty("link", "http://www.facebook.com/album.php?aid=" + a.id))));
            else if (what == "photos" && method == "GET")
                result = List(albums[id].photos.Select(photo => new JObject(new JProperty("id", photo), new JProperty("name", captions[photo]),
                    new JProperty("from", Person(albums[id].owner)), new JProperty("source", address + photo + "/image"))));
            else if (what == "photos" && method == "POST")
            {
                Dictionary<string, byte[]> parts = Multipart(body, request.ContentType);
                Album uploads = albums.Values.FirstOrDefault(a => a.owner == me && a.name == "Mobile Uploads") ?? AddAlbum(me, "Mobile Uploads");
                string caption = parts.ContainsKey("message") ? Encoding.UTF8.GetString(parts["message"]) : "";
                result = new JObject(new JProperty("id", AddPhoto(uploads, parts["source"], caption)));
            }
            else
                throw new KeyNotFoundException("Unknown path.");
            return Encoding.UTF8.GetBytes(result.ToString(Formatting.None));
        }

        /// <summary>
        /// Reads form fields; System.Web's parser is not used, as under Mono it takes over the
        /// process's appSettings.
        /// </summary>
        static NameValueCollection Form(string text)
        {
            NameValueCollection form = new NameValueCollection();
            foreach (string field in text.Split('&').Where(f => f != ""))
            {
                string[] pair = (field + "=").Split('=');
                form[Uri.UnescapeDataString(pair[0].Replace('+', ' '))] = Uri.UnescapeDataString(pair[1].Replace('+', ' '));
            }
            return form;
        }

        string SignIn(NameValueCollection form)
        {
            if (form["password"] != null)
            {
                JObject user = users.Values.FirstOrDefault(u => (string)u["email"] == form["email"] && (string)u["password"] == form["password"]);
                if (user == null)
                    throw new ArgumentException("Wrong e-mail or password.");
                latestToken = Guid.NewGuid().ToString("N");
                tokens[latestToken] = (string)user["id"];
                return latestToken;
            }
            // Facebook answers client credentials with an application token. Here they return the
            // token from the latest e-mail sign-in and fail if there has been none.
            if (form["client_id"] != null && latestToken != null)
                return latestToken;
            throw new ArgumentException("No sign-in.");
        }

        JObject Person(string id)
        {
            return new JObject(new JProperty("name", users[id]["name"]), new JProperty("id", users[id]["id"]));
        }

        static JObject List(IEnumerable<JToken> items)
        {
            return new JObject(new JProperty("data", new JArray(items)));
        }

        IEnumerable<JToken> Newest(IEnumerable<Post> wallPosts)
        {
            foreach (Post p in wallPosts.OrderByDescending(p => p.time, StringComparer.Ordinal).ThenByDescending(p => p.n))
            {
                JObject post = new JObject(new JProperty("id", p.id), new JProperty("from", Person(p.from)), new JProperty("message", p.message));
                if (p.description != null)
                    post.Add("description", p.description);
                post.Add("created_time", p.time);
                post.Add("comments", new JObject(new JProperty("data", new JArray(p.comments)), new JProperty("count", p.comments.Count)));
                post.Add("likes", new JObject(new JProperty("count", p.likers.Count)));
                yield return post;
            }
        }

        Post AddPost(string wall, string from, string message, string time)
        {
            Post p = new Post { n = next++, wall = wall, from = from, message = message, time = time };
            p.id = wall + "_" + p.n;
            posts[p.id] = p;
            return p;
        }

        JObject AddComment(Post p, string from, string message, string time)
        {
            JObject comment = new JObject(new JProperty("id", p.id + "_" + next++), new JProperty("from", Person(from)),
                new JProperty("message", message), new JProperty("created_time", time));
            p.comments.Add(comment);
            return comment;
        }

        Album AddAlbum(string owner, string name)
        {
            Album a = new Album { id = (next++).ToString(), owner = owner, name = name };
            albums[a.id] = a;
            return a;
        }

        string AddPhoto(Album album, byte[] image, string caption)
        {
            string id = (next++).ToString();
            photoBytes[id] = image;
            captions[id] = caption;
            album.photos.Add(id);
            return id;
        }

        static string Now()
        {
            return DateTime.UtcNow.ToString(TimeLayout, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The user's picture file from the seed, or a plain square of the size asked for.
        /// </summary>
        byte[] Picture(JObject user, int size)
        {
            if (user["picture"] != null)
                return File.ReadAllBytes(Path.Combine(folder, (string)user["picture"]));
            using (Bitmap square = new Bitmap(size, size))
            using (MemoryStream png = new MemoryStream())
            {
                using (Graphics g = Graphics.FromImage(square))
                    g.Clear(Color.SteelBlue);
                square.Save(png, ImageFormat.Png);
                return png.ToArray();
            }
        }

        /// <summary>
        /// Splits a multipart/form-data body into its parts' bytes by field name.
        /// </summary>
        static Dictionary<string, byte[]> Multipart(byte[] body, string contentType)
        {
            byte[] boundary = Encoding.ASCII.GetBytes("\r\n--" + contentType.Substring(contentType.IndexOf("boundary=") + 9));
            byte[] blankLine = Encoding.ASCII.GetBytes("\r\n\r\n");
            Dictionary<string, byte[]> parts = new Dictionary<string, byte[]>();
            byte[] text = new byte[] { 13, 10 }.Concat(body).ToArray();
            int start = IndexOf(text, boundary, 0);
            while (start >= 0)
            {
                int headEnd = IndexOf(text, blankLine, start + boundary.Length);
                int end = IndexOf(text, boundary, start + boundary.Length);
                if (headEnd < 0 || end < 0)
                    break;
                string head = Encoding.UTF8.GetString(text, start + boundary.Length, headEnd - start - boundary.Length);
                parts[Regex.Match(head, "name=\"([^\"]*)\"").Groups[1].Value] = text.Skip(headEnd + 4).Take(end - headEnd - 4).ToArray();
                start = end;
            }
            return parts;
        }

        static int IndexOf(byte[] data, byte[] pattern, int from)
        {
            for (int i = from; i <= data.Length - pattern.Length; i++)
            {
                int j = 0;
                while (j < pattern.Length && data[i + j] == pattern[j])
                    j++;
                if (j == pattern.Length)
                    return i;
            }
            return -1;
        }
    }
}
