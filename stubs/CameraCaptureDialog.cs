// Stand-in for Microsoft.WindowsMobile.Forms.CameraCaptureDialog, the phone's camera. ShowDialog
// takes the picture: a new JPEG of Resolution's size in the temp folder, named by FileName.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace Microsoft.WindowsMobile.Forms
{
    public enum CameraCaptureMode { Still }

    public enum CameraCaptureStillQuality { Normal }

    public class CameraCaptureDialog : System.ComponentModel.Component
    {
        public CameraCaptureMode Mode { get; set; }
        public Size Resolution { get; set; }
        public CameraCaptureStillQuality StillQuality { get; set; }
        public string FileName { get; set; } = "";

        /// <summary>
        /// Unlike the phone's dialog, this shows nothing and always returns OK with a gray picture;
        /// Mode and StillQuality are ignored.
        /// </summary>
        public DialogResult ShowDialog()
        {
            string path = Path.Combine(Path.GetTempPath(), "photo_" + Guid.NewGuid().ToString("N") + ".jpg");
            using (Bitmap photo = new Bitmap(Resolution.Width, Resolution.Height))
            {
                using (Graphics g = Graphics.FromImage(photo))
                {
                    g.Clear(Color.Gray);
                    g.DrawString(DateTime.Now.ToString(), SystemFonts.DefaultFont, Brushes.White, 10, 10);
                }
                photo.Save(path, ImageFormat.Jpeg);
            }
            FileName = path;
            return DialogResult.OK;
        }
    }
}
