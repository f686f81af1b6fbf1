// Stand-in for the Facebook toolkit client (Facebook.API.FacebookAPI). It signs in and reads
// through the Graph address in the program's appSettings key graphUrl, as the real client does
// against Facebook's servers; Newtonsoft.Json reads the answers.
using System;
using System.Collections.ObjectModel;
using System.Configuration;
using System.IO;
using System.Net;
using System.Text;
using Facebook.Entity;
using Newtonsoft.Json.Linq;

namespace Facebook.API
{
    /// <summary>
    /// ConnectToFacebook posts the application key and secret to oauth/access_token and keeps the
    /// rest of the answer, after its access_token= prefix, as the token, so it must run before the
    /// other calls. Every later read appends that token to a Graph path, and each user entry in the
    /// JSON becomes a User.
    /// </summary>
    public class FacebookAPI
    {
        public string ApplicationKey { get; set; }
        public string Secret { get; set; }
        public string UserId { get; private set; }
        private string token = "";

        internal static string GraphUrl
        {
            get { return ConfigurationManager.AppSettings["graphUrl"] ?? "https://graph.facebook.com/"; }
        }

        public void ConnectToFacebook()
        {
            using (WebClient web = new WebClient())
            {
                web.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                string answer = web.UploadString(GraphUrl + "oauth/access_token",
                    "client_id=" + Uri.EscapeDataString(ApplicationKey) + "&client_secret=" + Uri.EscapeDataString(Secret));
                token = answer.Substring("access_token=".Length);
            }
            UserId = GetUserInfo().UserId;
        }

        public Collection<User> GetFriends()
        {
            Collection<User> friends = new Collection<User>();
            foreach (JToken friend in Get("me/friends")["data"])
                friends.Add(new User(friend, token));
            return friends;
        }

        public Collection<User> GetUserInfo(string id)
        {
            return new Collection<User> { new User(Get(Uri.EscapeDataString(id)), token) };
        }

        public User GetUserInfo()
        {
            return new User(Get("me"), token);
        }

        /// <summary>
        /// Posts the photo and caption to the signed-in user's uploads album; the album id is not
        /// sent.
        /// </summary>
        public void UploadPhoto(string albumId, FileInfo file, string caption)
        {
            string boundary = "----" + Guid.NewGuid().ToString("N");
            MemoryStream body = new MemoryStream();
            byte[] head = Encoding.UTF8.GetBytes("--" + boundary + "\r\nContent-Disposition: form-data; name=\"message\"\r\n\r\n" + caption
                + "\r\n--" + boundary + "\r\nContent-Disposition: form-data; name=\"source\"; filename=\"" + file.Name + "\"\r\nContent-Type: image/jpeg\r\n\r\n");
            byte[] image = File.ReadAllBytes(file.FullName);
            byte[] tail = Encoding.UTF8.GetBytes("\r\n--" + boundary + "--\r\n");
            body.Write(head, 0, head.Length);
            body.Write(image, 0, image.Length);
            body.Write(tail, 0, tail.Length);
            using (WebClient web = new WebClient())
            {
                web.Headers[HttpRequestHeader.ContentType] = "multipart/form-data; boundary=" + boundary;
                web.UploadData(GraphUrl + "me/photos?access_token=" + token, body.ToArray());
            }
        }

        private JObject Get(string path)
        {
            using (WebClient web = new WebClient())
            {
                web.Encoding = Encoding.UTF8;
                return JObject.Parse(web.DownloadString(GraphUrl + path + "?access_token=" + token));
            }
        }
    }
}
