/*
 * Wraps a Facebook session. Login shows a login dialog to get an access token, connects the
 * FacebookAPI client and starts a background friend download. Posting, liking and commenting send
 * Graph API requests through clsNet with the token added to the URL, and they only log the
 * response text. getWall and getStream parse a feed's JSON into Post objects, getStatus picks a
 * user's own post from the wall, and getFacebookAlbums builds album entries with an image from
 * each album's first photo. Every Graph call uses authtoken, so Login must run first; background
 * threads fill the friends and preCacheImages fields, which are read later.
 */
using System;
using System.Linq;
using Facebook.API;
using System.Drawing;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Facebook.Entity;
using System.Collections.ObjectModel;
using System.Threading;

namespace Wp7Theme
{
    class Facebook
    {
        /// <summary>
        /// Access token copied from the login dialog. Every Graph URL appends it, so it stays empty
        /// until Login returns.
        /// </summary>
        string authtoken = "";
        /// <summary>
        /// Public so other code can call the client directly; frmMe reads the user's id and profile
        /// through it.
        /// </summary>
        public FacebookAPI fb = new FacebookAPI();
        clsFunctions func = new clsFunctions();
        public class FBImage
        {
            public Image img, thumb;
            public string title, from, from_id, id, url;
        }

        public class FBAlbum
        {
            public Image thumb, src;
            public string title, from, from_id, id, url, link;
        }

        /// <summary>
        /// Starts as one null slot; _pullPictures replaces the whole array when its background
        /// download returns.
        /// </summary>
        public FBAlbum[] preCacheImages = new FBAlbum[1];
        


        /// <summary>
        /// getStatus returns a fresh Post when nothing matches, so callers then see these empty
        /// strings and a dt of DateTime.MinValue.
        /// </summary>
        public class Post
        {
            public string from="", from_id="", id="", message="";
            public bool isLink = false;
            public string link="", description="", commentLink="", likeLink="", time="";
            public DateTime dt = new DateTime();
            public int commentCount = 0;
        }

        // login to facebook, opening frmFacebookLogin
        public void Login()
        {
            // ShowDialog blocks until the login form is dismissed, so its token can be read right
            // after; the form is closed only once the token is copied.
            frmFacebookLogin f = new frmFacebookLogin();
            f.ShowDialog();
            authtoken = f.authtoken;
            f.Close();
            f = null;
            

            fb.ApplicationKey = "YOUR_APPLICATION_KEY";
            fb.Secret = "YOUR_APPLICATION_SECRET";

            // The key and secret are set first because ConnectToFacebook runs right after them.
            fb.ConnectToFacebook();


            // Friends load on another thread, so friends can still be null for a while after Login
            // returns.
            downloadFriends();

        }

        public void sendComment(string postid, string comment)
        {
            // A null comment is sent as an empty message, and the text is escaped with
            // EscapeDataString for the form body. The response only goes to debug output.
            System.Diagnostics.Debug.WriteLine(
                clsNet.HttpPost("https://graph.facebook.com/" + postid + "/comments?access_token=" + authtoken, "message=" + Uri.EscapeDataString(comment ?? ""))
                );
        }

        public void likePost(string postid)
        {
            System.Diagnostics.Debug.WriteLine(
                clsNet.HttpPost("https://graph.facebook.com/" + postid + "/likes?access_token=" + authtoken, "like=true")
                );
        }

        public void unlikePost(string postid)
        {
            // Unliking sends an HTTP DELETE to the same likes path that likePost posts to.
            System.Diagnostics.Debug.WriteLine(
                clsNet.HttpDelete("https://graph.facebook.com/" + postid + "/likes?access_token=" + authtoken, "unlike=true")
                );
        }

        public void sendStatusUpdate(string msg)
        {
            System.Diagnostics.Debug.WriteLine(
                clsNet.HttpPost("https://graph.facebook.com/me/feed?access_token=" + authtoken, "message=" + Uri.EscapeDataString(msg ?? ""))
                );
        }



        /// <summary>
        /// Each later check overwrites the earlier text, so the largest nonzero component wins: a
        /// gap of 2 days 5 hours gives "2 days ago.". When seconds, minutes, hours and days are all
        /// zero, the shifted time's ToString() is returned.
        /// </summary>
        public string getRelTime(DateTime tim)
        {
            try
            {
                // Subtracting three hours from DateTime.MinValue throws, so the empty Post that
                // getStatus can return reaches the catch and yields an empty string.
                tim = tim.Subtract(new TimeSpan(3, 0, 0));
                string sRelT = "";

                TimeSpan relT = DateTime.Now.Subtract(tim);
                sRelT = tim.ToString();

                if (relT.Seconds > 0)
                {
                    sRelT = "just now.";
                }

                if (relT.Minutes > 0)
                {
                    sRelT = relT.Minutes + " minutes ago.";
                }

                if (relT.Hours > 0)
                {
                    sRelT = relT.Hours + " hours ago.";
                }

                if (relT.Days > 0)
                {
                    sRelT = relT.Days + " days ago.";
                }

                return sRelT;
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Null until the thread started by downloadFriends assigns the result of GetFriends.
        /// </summary>
        public Collection<User> friends;

        public void downloadFriends()
        {
            // Returns right away without waiting for the download.
            Thread t = new Thread(_downloadFriends);
            t.Start();
        }

        private void _downloadFriends()
        {
            friends = fb.GetFriends();
        }


        public Bitmap getUserImage(string userid)
        {
            try
            {

                Collection<User> user = fb.GetUserInfo(userid);

                // Any failure, including an empty result where user[0] throws, falls through to a
                // blank 50 by 50 bitmap.
                return (Bitmap)user[0].PictureSquare;
            }
            catch
            {
                
            }

            return new Bitmap(50,50);
            
        }

        /// <summary>
        /// Makes one extra request per album and uses the first photo's source as the album image.
        /// An album whose first photo can't be read is left out.
        /// </summary>
        public FBAlbum[] getFacebookAlbums()
        {
            // The size of the data array sets the array length before albums whose photos can't be
            // read are dropped.
            string jsonOut = clsNet.downloadURLToFile("https://graph.facebook.com/me/albums/?access_token=" + authtoken);

            JObject jo = JObject.Parse(jsonOut);
            FBAlbum[] albums = new FBAlbum[jo.SelectToken("data").Count()];
            int bb = 0;

            foreach (JToken j in jo.SelectToken("data"))
            {
                albums[bb] = new FBAlbum();

                // The Replace calls remove any quote marks that ToString leaves around string
                // values.
                albums[bb].from = j.SelectToken("from").SelectToken("name").ToString().Replace("\"", "");
                albums[bb].from_id = j.SelectToken("from").SelectToken("id").ToString().Replace("\"", "");
                albums[bb].id = j.SelectToken("id").ToString().Replace("\"", "");
                albums[bb].title = j.SelectToken("name").ToString().Replace("\"", "");
                albums[bb].link = "http://m"+j.SelectToken("link").ToString().Replace("\"", "").Substring(10);
                System.Diagnostics.Debug.WriteLine(albums[bb].link);

                try
                {
                    // One extra request per album lists its photos, and only the first photo's
                    // source image is downloaded.
                    string jsonOut2 = clsNet.downloadURLToFile("https://graph.facebook.com/" + albums[bb].id + "/photos/?access_token=" + authtoken);
                    JObject jo2 = JObject.Parse(jsonOut2);
                    albums[bb].src = clsNet.downloadImage(jo2.SelectToken("data")[0].SelectToken("source").ToString().Replace("\"", ""));

                    // bb advances only after the image loads, so the next album overwrites the
                    // slot of a failed one.
                    bb++;
                }
                catch
                {
                }
            }

            // Trims the unused trailing slots; five albums with one failure give an array of four.
            Array.Resize(ref albums, bb);
            return albums;
        }

        public void pullPictures()
        {
            // Runs getFacebookAlbums on a separate thread, and preCacheImages keeps its old
            // contents until that call returns.
            Thread albums = new Thread(_pullPictures);
            albums.Start();
        }

        public void _pullPictures()
        {
            preCacheImages = getFacebookAlbums();
        }

        public void postPicture(string filename, string caption)
            {
                fb.UploadPhoto("", new System.IO.FileInfo(filename), caption);
            }

        public Post[] getWall(string userID)
        {
            string jsonOut = clsNet.downloadURLToFile("https://graph.facebook.com/" + userID + "/feed?access_token=" + authtoken);
            // DateParseHandling.None keeps created_time a plain string, which the string cast and
            // the split-based date parsing below rely on.
            JObject jo = JsonConvert.DeserializeObject<JObject>(jsonOut, new JsonSerializerSettings { DateParseHandling = DateParseHandling.None });
            Post[] posts = new Post[jo.SelectToken("data").Count()];
            int bb = 0;

            foreach (JToken j in jo.SelectToken("data"))
            {
                posts[bb] = new Post();
                posts[bb].from = j.SelectToken("from").SelectToken("name").ToString();
                posts[bb].from_id = j.SelectToken("from").SelectToken("id").ToString().Replace("\"", "");
                try
                {
                    // A post without a comments count keeps commentCount at 0.
                    posts[bb].commentCount = Convert.ToInt32(j.SelectToken("comments").SelectToken("count").ToString());
                }
                catch
                {
                }

                string comID = j.SelectToken("id").ToString().Replace("\"", "");
                // Takes the part after the first underscore of the post id, so "100_200" gives
                // "200". An id without an underscore throws and ends the whole parse.
                comID = comID.Split("_".ToCharArray())[1];

                posts[bb].commentLink = "http://m.facebook.com/story.php?id=" + posts[bb].from_id + "&story_fbid=" + comID + "&refid=7";

      

                posts[bb].description = (string)j.SelectToken("description");

                posts[bb].id = j.SelectToken("id").ToString().Replace("\"", "");
                posts[bb].time = (string)j.SelectToken("created_time");
                posts[bb].message = (string)j.SelectToken("message");

                // The time is cut at "T", "-", "+" and ":", so "2011-03-05T14:20:10+0000" gives
                // 2011, 3, 5, 14, 20, 10. The offset after "+" is ignored.
                string[] explode = func.explode(posts[bb].time, "T");
                string[] ymd = func.explode(explode[0], "-");
                string[] hms = func.explode(explode[1], "+");
                hms = func.explode(hms[0], ":");
                posts[bb].dt = new DateTime(Convert.ToInt16(ymd[0]), Convert.ToInt16(ymd[1]), Convert.ToInt16(ymd[2]), Convert.ToInt16(hms[0]), Convert.ToInt16(hms[1]), Convert.ToInt16(hms[2]));
                bb++;
            }

            return posts;
        }

        public Post[] getStream()
        {
            // Same parsing as getWall, but over the signed-in user's home feed.
            string jsonOut = clsNet.downloadURLToFile("https://graph.facebook.com/me/home?access_token=" + authtoken);           

            JObject jo = JsonConvert.DeserializeObject<JObject>(jsonOut, new JsonSerializerSettings { DateParseHandling = DateParseHandling.None });

            Post[] posts = new Post[jo.SelectToken("data").Count()];
            int bb = 0;

            foreach (JToken j in jo.SelectToken("data"))
            {
                posts[bb] = new Post();
                posts[bb].from = j.SelectToken("from").SelectToken("name").ToString();
                posts[bb].from_id = j.SelectToken("from").SelectToken("id").ToString().Replace("\"", "");
                try
                {
                    posts[bb].commentCount = Convert.ToInt32(j.SelectToken("comments").SelectToken("count").ToString());
                }
                catch
                {
                }

                string comID = j.SelectToken("id").ToString().Replace("\"", "");
                comID = comID.Split("_".ToCharArray())[1];

                posts[bb].commentLink = "http://m.facebook.com/story.php?id=" + posts[bb].from_id + "&story_fbid=" + comID + "&refid=7";


                posts[bb].description = (string)j.SelectToken("description");

                posts[bb].id = j.SelectToken("id").ToString().Replace("\"", "");
                posts[bb].time = (string)j.SelectToken("created_time");
                posts[bb].message = (string)j.SelectToken("message");

                string[] explode = func.explode(posts[bb].time, "T");
                string[] ymd = func.explode(explode[0], "-");
                string[] hms = func.explode(explode[1], "+");
                hms = func.explode(hms[0], ":");
                posts[bb].dt = new DateTime(Convert.ToInt16(ymd[0]), Convert.ToInt16(ymd[1]), Convert.ToInt16(ymd[2]), Convert.ToInt16(hms[0]), Convert.ToInt16(hms[1]), Convert.ToInt16(hms[2]));

                bb++;
            }

            return posts;
        }

        public Post getStatus(string userID)
        {
            // Returns the first wall post written by this user, so the feed's order decides which
            // one.
            Post[] statuses = getWall(userID);
            foreach (Post status in statuses)
            {
                if (status.from_id == userID)
                {
                    return status;
                }
            }

            return new Post();
        }

        public Post[] oldgetStream()
        {
            string jsonOut = clsNet.downloadURLToFile("https://graph.facebook.com/me/home?access_token="+authtoken);
            // Replacing the opening of each comments list means the first comment object no longer
            // starts with the split token below, so it isn't split off as a separate post.
            jsonOut = jsonOut.Replace("\"comments\":{\"data\":[{\"", "LISTCOMMENTS");
            // Piece 0 is the text before the first post, so the loop starts at 1 and stream[0]
            // stays null until Skip(1) drops it.
            string[] _stream = func.explode(jsonOut, "{\"id\":\"");
            Post[] stream = new Post[_stream.Length];
            int bb = 1; // discard the first one

            for (; bb < _stream.Length; bb++)
            {
                stream[bb] = new Post();
                string[] explode;
                // The split token took the post's opening id key, so the piece starts with its id.
                explode = func.explode(_stream[bb], "\"");
                stream[bb].id = explode[0];

                // The name and id are taken as the first "name" and "id" keys after the "from"
                // object opens.
                explode = func.explode(_stream[bb], "\"from\":{");
                explode = func.explode(explode[1], "\"name\":\"");
                explode = func.explode(explode[1], "\"");
                stream[bb].from = explode[0];

                explode = func.explode(_stream[bb], "\"from\":{");
                explode = func.explode(explode[1], "\"id\":\"");
                explode = func.explode(explode[1], "\"");
                stream[bb].from_id = explode[0];

                // Type, link and message share one try, so a missing key stops the block and
                // leaves the defaults, or a link that was already set.
                try
                {
                    explode = func.explode(_stream[bb], "\"type\":\"");
                    explode = func.explode(explode[1], "\"");
                    if (explode[0] == "link")
                    {
                        stream[bb].isLink = true;
                        explode = func.explode(_stream[bb], "\"link\":\"");
                        explode = func.explode(explode[1], "\"");
                        stream[bb].link = explode[0];
                    }
                    explode = func.explode(_stream[bb], "\"message\":\"");
                    explode = func.explode(explode[1], "\"");
                    stream[bb].message = explode[0];
                }
                catch
                {
                }

                try
                {
                    // The comment and like links are the first "link" values after the words
                    // Comment and Like in the actions section.
                    explode = func.explode(_stream[bb], "\"actions\":");
                    explode = func.explode(explode[1], "Comment");
                    explode = func.explode(explode[1], "\"link\":\"");
                    explode = func.explode(explode[1], "\"");
                    stream[bb].commentLink = explode[0];

                    explode = func.explode(_stream[bb], "\"actions\":");
                    explode = func.explode(explode[1], "Like");
                    explode = func.explode(explode[1], "\"link\":\"");
                    explode = func.explode(explode[1], "\"");
                    stream[bb].likeLink = explode[0];
                }
                catch
                {
                }

                // No try here: a post without created_time throws and ends the whole call.
                explode = func.explode(_stream[bb], "\"created_time\":\"");
                explode = func.explode(explode[1], "\"");
                stream[bb].time = explode[0];

                explode = func.explode(stream[bb].time, "T");
                string[] ymd = func.explode(explode[0], "-");
                string[] hms = func.explode(explode[1], "+");
                hms = func.explode(hms[0], ":");
                stream[bb].dt = new DateTime(Convert.ToInt16(ymd[0]), Convert.ToInt16(ymd[1]), Convert.ToInt16(ymd[2]), Convert.ToInt16(hms[0]), Convert.ToInt16(hms[1]), Convert.ToInt16(hms[2]));

            }

            return stream.Skip(1).ToArray();
        }

    }
}
