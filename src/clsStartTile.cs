/*
 * Represents one tile in a vertical list. Init draws the icon and caption onto a 300 by 60 bitmap
 * with a dark background, then shows that bitmap in a PictureBox under the given parent. The
 * tile's vertical position comes from its row index Y.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Wp7Theme
{
    class clsStartTile
    {
        public PictureBox pb;
        public bool isInUse = false;
        
        public string target;
        public string id;
        public string Caption;
        public string IconPath;

        public Point homePoint;

        public int Y;

        public void Init(Control parent)
        {
            Bitmap bmp = new Bitmap(300, 60);

            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.FromArgb(50, 50, 50));
                // IconPath is loaded from a file and drawn at its own size at the top-left corner,
                // so the caption starts at x = 65 to the right of it.
                using (Bitmap icon = new Bitmap(IconPath))
                    g.DrawImage(icon, 0, 0);

                using (Font font = new Font("Arial", 13, FontStyle.Regular))
                    g.DrawString(Caption, font, Brushes.White, new RectangleF(65, 10, 400, 50));
            }

            pb = new PictureBox();
            pb.Parent = parent;
            pb.Left = 510;
            // Rows are 65 pixels apart, leaving a 5-pixel gap between 60-high tiles; for Y = 2,
            // Top = 130 + 10 + 35 = 175.
            pb.Top = (Y * 65) + 10 + 35;
            pb.Image = bmp;
            pb.Name = id;
            pb.Height = 60;
            pb.Width = 300;
            homePoint = new Point(pb.Left, pb.Top);
        }
    }
}
