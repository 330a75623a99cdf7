// Stand-in for IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode (the commercial
// IDAutomation DataMatrix control, which no registry serves). It keeps only the members
// daltebex.UtilX calls and hands the DataMatrix encoding on to ZXing.Net; it draws the modules
// itself at the asked size, resolution and margins.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using ZXing;
using ZXing.Common;
using ZXing.Datamatrix;

namespace IDAutomation.Windows.Forms.DataMatrixBarcode
{
    public class DataMatrixBarcode
    {
        /// <summary>
        /// How the picture resolution is chosen; Custom uses <see cref="ResolutionCustomDPI"/>.
        /// </summary>
        public enum Resolutions
        {
            Custom
        }

        public string DataToEncode { get; set; } = string.Empty;
        public Resolutions Resolution { get; set; } = Resolutions.Custom;
        public int ResolutionCustomDPI { get; set; } = 96;
        /// <summary>Width of one module in mils (thousandths of an inch), as text.</summary>
        public string XDimensionMILS { get; set; } = "20";
        public string LeftMarginCM { get; set; } = "0.2";
        public string TopMarginCM { get; set; } = "0.2";

        /// <summary>
        /// The symbol drawn black on white at the current settings.
        /// </summary>
        public Bitmap BMPPicture
        {
            get
            {
                BitMatrix matrix = new DataMatrixWriter().encode(DataToEncode ?? string.Empty, BarcodeFormat.DATA_MATRIX, 0, 0);
                float dpi = ResolutionCustomDPI > 0 ? ResolutionCustomDPI : 96;
                int module = Math.Max(1, (int)Math.Round(ParseNumber(XDimensionMILS) / 1000f * dpi));
                int left = (int)Math.Round(ParseNumber(LeftMarginCM) / 2.54f * dpi);
                int top = (int)Math.Round(ParseNumber(TopMarginCM) / 2.54f * dpi);

                Bitmap bitmap = new Bitmap(matrix.Width * module + 2 * left, matrix.Height * module + 2 * top, PixelFormat.Format24bppRgb);
                bitmap.SetResolution(dpi, dpi);
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    g.Clear(Color.White);
                    for (int y = 0; y < matrix.Height; y++)
                        for (int x = 0; x < matrix.Width; x++)
                            if (matrix[x, y])
                                g.FillRectangle(Brushes.Black, left + x * module, top + y * module, module, module);
                }
                return bitmap;
            }
        }

        private static float ParseNumber(string text)
        {
            float number;
            return float.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out number)
                || float.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number) ? number : 0f;
        }
    }
}
