/*
 * Converts a bitmap to a 1-bit-per-pixel black-and-white bitmap in two ways. MakeBW goes through
 * GDI: it takes a handle to the source, builds a two-colour DIB section, selects both bitmaps into
 * memory DCs, and BitBlts so GDI reduces each pixel to one of the two palette entries. MakeBW_clr
 * stays in GDI+: it redraws the image in place through a luminance matrix and a threshold, then
 * clones it as Format1bppIndexed. Both methods dispose the passed bitmap, so callers must not use
 * it afterwards.
 */
#region ------------------------------ using

using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

#endregion


namespace daltebex.UtilX.Barcode
{

    public static class BWConverter
    {
        #region ------------------------------ extern

        [DllImport("gdi32.dll")]
        private static extern bool DeleteObject(IntPtr hObject);
        [DllImport("user32.dll")]
        private static extern IntPtr GetDC(IntPtr hwnd);
        [DllImport("gdi32.dll")]
        private static extern IntPtr CreateCompatibleDC(IntPtr hdc);
        [DllImport("user32.dll")]
        private static extern int ReleaseDC(IntPtr hwnd, IntPtr hdc);
        [DllImport("gdi32.dll")]
        private static extern int DeleteDC(IntPtr hdc);
        [DllImport("gdi32.dll")]
        private static extern IntPtr SelectObject(IntPtr hdc, IntPtr hgdiobj);
        [DllImport("gdi32.dll")]
        private static extern int BitBlt(IntPtr hdcDst, int xDst, int yDst, int w, int h, IntPtr hdcSrc, int xSrc, int ySrc, int rop);
        [DllImport("gdi32.dll")]
        private static extern IntPtr CreateDIBSection(IntPtr hdc, ref BITMAPINFO bmi, uint Usage, out IntPtr bits,
                                                      IntPtr hSection, uint dwOffset);
        static uint BI_RGB = 0;
        static uint DIB_RGB_COLORS = 0;//color table in rgb
        static int SRCCOPY = 0x00CC0020; /* dest = source*/

        #endregion

        public static Bitmap MakeBW(Bitmap b)
        {
            Bitmap bNew = null;
            try
            {
                Int32 nWidth = b.Width, nHeight = b.Height;
                IntPtr hbm = b.GetHbitmap();//get the bitmap handle
                BITMAPINFO bmi = new BITMAPINFO();
                // 40 is the byte size of the header fields of BITMAPINFO before cols
                // (4+4+4+2+2+4+4+4+4+4+4).
                bmi.biSize = 40;
                bmi.biWidth = nWidth;
                // A positive height makes the DIB bottom-up.
                bmi.biHeight = nHeight;
                bmi.biPlanes = 1;
                bmi.biBitCount = 1;
                bmi.biCompression = BI_RGB;
                // Rounds the width up to a multiple of 8 pixels, then converts bits to bytes:
                // width 10 and height 4 give (17 & ~7) = 16, then 16*4/8 = 8 bytes.
                bmi.biSizeImage = ((((uint)nWidth + 7) & 0xFFFFFFF8) * (uint)nHeight) / 8;
                bmi.biXPelsPerMeter = 1000000;
                bmi.biYPelsPerMeter = 1000000;
                uint ncols = 2;
                bmi.biClrUsed = ncols;
                bmi.biClrImportant = ncols;
                bmi.cols = new uint[2];
                // Palette index 0 is black and index 1 is white, so a 0 bit is black in the
                // result.
                bmi.cols[0] = MAKERGB(0, 0, 0);
                bmi.cols[1] = MAKERGB(255, 255, 255);
                IntPtr pBits;
                // DIB_RGB_COLORS makes cols be read as colour values, not palette indices; pBits
                // receives the pixel memory but is not used afterwards.
                IntPtr hbmBW = CreateDIBSection(IntPtr.Zero, ref bmi, DIB_RGB_COLORS, out pBits, IntPtr.Zero, 0);
                IntPtr hdc = GetDC(IntPtr.Zero);
                IntPtr maindc = CreateCompatibleDC(hdc);
                // Both bitmaps must be selected into DCs before BitBlt can copy between them.
                SelectObject(maindc, hbm);
                IntPtr bitmapdc = CreateCompatibleDC(hdc);
                SelectObject(bitmapdc, hbmBW);
                BitBlt(bitmapdc, 0, 0, nWidth, nHeight, maindc, 0, 0, SRCCOPY);
                // The new Bitmap copies the DIB, so hbmBW can be deleted below.
                bNew = Bitmap.FromHbitmap(hbmBW);
                bNew.SetResolution(b.HorizontalResolution, b.VerticalResolution);
                // Clean up
                DeleteDC(maindc);
                DeleteDC(bitmapdc);
                ReleaseDC(IntPtr.Zero, hdc);
                // GetHbitmap created a new GDI bitmap that this method owns and must free.
                DeleteObject(hbm);
                DeleteObject(hbmBW);
            }
            finally { b.Dispose(); }
            return bNew;
        }

        public static Bitmap MakeBW_clr(Bitmap b)
        {
            Bitmap bNew;

            using (Graphics gr = Graphics.FromImage(b))
            {
                // Each output R, G and B becomes the luminance 0.299R+0.587G+0.114B, while alpha
                // is kept.
                float[][] myCM = 
                {// Used for extracting black from picture
                   new float[] {0.299f, 0.299f, 0.299f, 0.0f, 0.0f}
                  ,new float[] {0.587f, 0.587f, 0.587f, 0.0f, 0.0f}
                  ,new float[] {0.114f, 0.114f, 0.114f, 0.0f, 0.0f}
                  ,new float[] {0.0f,   0.0f,   0.0f,   1.0f, 0.0f}
                  ,new float[] {0.0f,   0.0f,   0.0f,   0.0f, 1.0f}
                };

                //create some image attributes
                ImageAttributes attributes = new ImageAttributes();
                //create the grayscale ColorMatrix
                attributes.SetColorMatrix(new ColorMatrix(myCM));

                // Set Threshold 
                attributes.SetThreshold(0.8f);

                Rectangle rc = new Rectangle(0, 0, b.Width, b.Height);
                // The image is drawn onto itself, so b now holds only pure black or white pixels
                // before it is cloned.
                gr.DrawImage(b, rc, 0, 0, b.Width, b.Height, GraphicsUnit.Pixel, attributes);
            }

            // Create B/W bitmap from picture
            bNew = b.Clone(new System.Drawing.Rectangle(0, 0, b.Width, b.Height),
                           System.Drawing.Imaging.PixelFormat.Format1bppIndexed);
            // b is disposed only after the 1bpp clone exists, which keeps the clone's source
            // valid.
            b.Dispose();

            return bNew;
        }

        /// <summary>
        /// Packs b into bits 0–7, r into bits 8–15 and g into bits 16–23: (255,255,255) gives
        /// 0x00FFFFFF and (0,0,0) gives 0.
        /// </summary>
        static uint MAKERGB(int r, int g, int b) { return (((uint)((int)(((byte)(b) | ((ushort)((byte)(r)) << 8)) | (((uint)(byte)(g)) << 16))))); }

    }

    /// <summary>
    /// Sequential layout makes these fields marshal in order as a bitmap header followed by a
    /// two-entry colour table.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
    internal struct BITMAPINFO
    {
        public uint biSize;
        public int biWidth;
        public int biHeight;
        public short biPlanes;
        public short biBitCount;
        public uint biCompression;
        public uint biSizeImage;
        public int biXPelsPerMeter;
        public int biYPelsPerMeter;
        public uint biClrUsed;
        public uint biClrImportant;
        /// <summary>
        /// SizeConst = 2 marshals exactly two inline colour entries, which matches a 1-bit image.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public uint[] cols;
    }

}
