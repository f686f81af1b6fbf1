// Stand-in for the Facebook toolkit's user entity (Facebook.Entity.User): the name, and the
// pictures read from the Graph address's {id}/picture when first asked for.
using System.Drawing;
using System.IO;
using System.Net;
using Facebook.API;
using Newtonsoft.Json.Linq;

namespace Facebook.Entity
{
    public class User
    {
        private readonly string token;

        internal User(JToken user, string token)
        {
            UserId = (string)user["id"];
            Name = (string)user["name"];
            this.token = token;
        }

        internal string UserId { get; private set; }
        public string Name { get; private set; }
        public Image PictureSquare { get { return Picture("square"); } }
        public Image PictureBig { get { return Picture("large"); } }

        private Image Picture(string type)
        {
            using (WebClient web = new WebClient())
            {
                return new Bitmap(new MemoryStream(web.DownloadData(FacebookAPI.GraphUrl + UserId + "/picture?type=" + type + "&access_token=" + token)));
            }
        }
    }
}
