using System.Configuration;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;

namespace Wp7Theme
{
    /// <summary>
    /// The program's one Facebook wrapper and its web requests. The settings come from the
    /// program's config; a request for Facebook's Graph address goes to the same path under
    /// graphUrl.
    /// </summary>
    class clsNet
    {
        public static Facebook fb = new Facebook();
        public static bool facebookEnabled = ConfigurationManager.AppSettings["facebookEnabled"] == "true";
        static string graphUrl = ConfigurationManager.AppSettings["graphUrl"] ?? "https://graph.facebook.com/";

        public static string HttpPost(string url, string data)
        {
            return send("POST", url, data);
        }

        public static string HttpDelete(string url, string data)
        {
            return send("DELETE", url, data);
        }

        /// <summary>
        /// Returns the text at url; nothing is written to a file.
        /// </summary>
        public static string downloadURLToFile(string url)
        {
            using (WebClient web = newClient())
            {
                return web.DownloadString(redirect(url));
            }
        }

        public static Image downloadImage(string url)
        {
            using (WebClient web = newClient())
            {
                return new Bitmap(new MemoryStream(web.DownloadData(redirect(url))));
            }
        }

        private static string send(string method, string url, string data)
        {
            using (WebClient web = newClient())
            {
                web.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                return web.UploadString(redirect(url), method, data);
            }
        }

        private static WebClient newClient()
        {
            WebClient web = new WebClient();
            web.Encoding = Encoding.UTF8;
            return web;
        }

        private static string redirect(string url)
        {
            return url.Replace("https://graph.facebook.com/", graphUrl);
        }
    }
}
