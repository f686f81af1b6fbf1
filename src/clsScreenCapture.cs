using System.Drawing;
using System.Windows.Forms;

namespace Wp7Theme
{
    public class clsScreenCapture
    {
        /// <summary>
        /// Copies rect of the screen into a new bitmap. rect is in the window's coordinates, or in
        /// the screen's where window is null.
        /// </summary>
        public static Bitmap Snapshot(Control window, Rectangle rect)
        {
            if (window != null)
                rect.Location = window.PointToScreen(rect.Location);

            Bitmap bmp = new Bitmap(rect.Width, rect.Height);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.CopyFromScreen(rect.Location, Point.Empty, rect.Size);
            }
            return bmp;
        }
    }
}
