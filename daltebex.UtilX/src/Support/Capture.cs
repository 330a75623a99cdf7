using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

using daltebex.UtilX.Properties;

namespace daltebex.UtilX.Support
{
    /// <summary>
    /// Base of the screen-capture helpers: copies an area of the screen into a bitmap, and puts
    /// it on the clipboard or saves it to a file.
    /// </summary>
    public abstract class Capture
    {
        /// <summary>
        /// Copies the given screen area (screen coordinates) into a new bitmap.
        /// </summary>
        protected Bitmap GetArea(Rectangle area)
        {
            Bitmap bmp = new Bitmap(area.Width, area.Height, PixelFormat.Format24bppRgb);
            using (Graphics g = Graphics.FromImage(bmp))
                g.CopyFromScreen(area.Location, Point.Empty, area.Size);
            return bmp;
        }

        /// <summary>
        /// Puts the bitmap on the clipboard when asked to.
        /// </summary>
        protected void SaveToClipboard(Bitmap bmp, bool saveToClipboard)
        {
            if (saveToClipboard) Clipboard.SetImage(bmp);
        }

        /// <summary>
        /// Saves the bitmap; the format follows the file extension (PNG when there is none). With
        /// useDialog the user picks the file, starting from filename; false when cancelled.
        /// </summary>
        protected bool SaveImage(Bitmap bmp, string filename, bool useDialog)
        {
            if (useDialog)
            {
                using (SaveFileDialog dialog = new SaveFileDialog())
                {
                    dialog.FileName = filename;
                    dialog.Filter = "PNG|*.png|JPEG|*.jpg|Bitmap|*.bmp|GIF|*.gif|TIFF|*.tif";
                    if (dialog.ShowDialog() != DialogResult.OK) return false;
                    filename = dialog.FileName;
                }
            }
            if (Path.GetExtension(filename) == string.Empty) filename += ".png";
            try
            {
                bmp.Save(filename, GetImageFormat(Path.GetExtension(filename)));
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format(Resources.ErrorSavingImageToFile, filename), ex);
            }
            return true;
        }

        /// <summary>
        /// A suffix that keeps generated file names apart: the current date and time.
        /// </summary>
        protected string GetSuffix()
        {
            return DateTime.Now.ToString("yyyyMMdd_HHmmss");
        }

        private static ImageFormat GetImageFormat(string extension)
        {
            switch (extension.ToLowerInvariant())
            {
                case ".jpg":
                case ".jpeg":
                    return ImageFormat.Jpeg;
                case ".bmp":
                    return ImageFormat.Bmp;
                case ".gif":
                    return ImageFormat.Gif;
                case ".tif":
                case ".tiff":
                    return ImageFormat.Tiff;
                default:
                    return ImageFormat.Png;
            }
        }
    }

    /// <summary>
    /// Capture helper for the whole screen (singleton, see <see cref="Graphic"/>).
    /// </summary>
    public class Screen : Capture
    {
        private static Screen instance;

        private Screen()
        {
        }

        public static Screen Create()
        {
            if (instance == null) instance = new Screen();
            return instance;
        }
    }

    /// <summary>
    /// Capture helper for windows (singleton, see <see cref="Graphic"/>).
    /// </summary>
    public class Window : Capture
    {
        private static Window instance;

        private Window()
        {
        }

        public static Window Create()
        {
            if (instance == null) instance = new Window();
            return instance;
        }
    }
}
