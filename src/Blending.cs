using System.Drawing;
using System.Drawing.Imaging;

namespace Wp7Theme
{
    public class Blending
    {
        /// <summary>
        /// Draws image at (x, y) with the given alpha, 0 clear to 255 opaque.
        /// </summary>
        public static void DrawAlpha(Graphics g, Image image, byte alpha, int x, int y)
        {
            ColorMatrix matrix = new ColorMatrix();
            matrix.Matrix33 = alpha / 255F;
            ImageAttributes attributes = new ImageAttributes();
            attributes.SetColorMatrix(matrix);
            g.DrawImage(image, new Rectangle(x, y, image.Width, image.Height), 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, attributes);
        }
    }
}
