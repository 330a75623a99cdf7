/*
 * Captures a control's on-screen area as a bitmap and then copies, saves or prints it. Printing
 * splits the image into page-sized tiles, and the print handler sends out one tile per page. View
 * is a lazily created single instance. The captured bitmap and the tile list are fields shared by
 * Print, DivideBitmap and pd_PrintPage.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;

using daltebex.MsgX;

#endregion

namespace daltebex.UtilX.Support
{
    public class View : Capture
    {
        private static View instance;

        #region Printing variables
        /// <summary>
        /// Tiles still to print, in row order. When the list is empty, the next page starts a fresh
        /// split.
        /// </summary>
        private List<Bitmap> _subsections = new List<Bitmap>();

        private Bitmap _bmp;
        #endregion

        #region Interface Methods
        public static View Create()
        {
            if (instance == null) instance = new View();

            return instance;
        }
        #endregion

        #region Support Methods
        private Bitmap GetImage(Control control)
        {
            // Bounds is in the parent's coordinates, so it is mapped to the screen through the
            // parent; a top-level control's Bounds is already in screen coordinates.
            return base.GetArea(control.Parent != null ? control.Parent.RectangleToScreen(control.Bounds) : control.Bounds);
        }
        #endregion

        #region Pass Through Methods
        public Bitmap Capture(Control control)
        {
            return Capture(control, false);
        }

        public Bitmap Capture(Control control, bool saveToClipboard)
        {
            Bitmap bmp = GetImage(control);

            SaveToClipboard(bmp, saveToClipboard);
            return bmp;
        }

        public void Print(Control control)
        {
            // Kept in a field because the print handler splits it later, when the first page is
            // requested.
            _bmp = GetImage(control);
            PrintDocument pd = new PrintDocument();
            pd.PrintPage += new PrintPageEventHandler(pd_PrintPage);
            PrintPreviewDialog ppd = new PrintPreviewDialog();
            ppd.Document = pd;
            ppd.ShowDialog();
        }

        private void pd_PrintPage(object sender, PrintPageEventArgs e)
        {
            // The split happens on the first page of a run and uses the margin area, so the tile
            // size follows the current page settings.
            if (_subsections.Count == 0) DivideBitmap(e.MarginBounds);
            Bitmap bmp = _subsections[0];
            e.Graphics.DrawImage(bmp, new Point(e.MarginBounds.X, e.MarginBounds.Y));

            _subsections.Remove(bmp);

            // Setting HasMorePages makes the print system call this handler again for the next
            // tile.
            if (_subsections.Count != 0) e.HasMorePages = true;
        }

        private void DivideBitmap(Rectangle bounds)
        {
            int width = bounds.Width;
            int height = bounds.Height;

            // For example, a 1000x700 image with 400x500 margins gives 3 columns and 2 rows, so
            // six tiles, where the last column is 200 wide and the last row is 200 high.
            double wholeHorizontal = Math.Ceiling((double)_bmp.Width / (double)width);
            double wholeVertical = Math.Ceiling((double)_bmp.Height / (double)height);

            _subsections.Clear();
            for (int i = 0; i < wholeVertical; i++)
            {
                for (int j = 0; j < wholeHorizontal; j++)
                {
                    int x = j * width;
                    int y = i * height;
                    // Clipping to the remaining width and height keeps edge tiles inside the
                    // image, so Clone gets a valid rectangle.
                    Rectangle r = new Rectangle(Math.Min(x, _bmp.Width), Math.Min(y, _bmp.Height), Math.Min(width, _bmp.Width - x), Math.Min(height, _bmp.Height - y));
                    Bitmap bmp = _bmp.Clone(r, PixelFormat.Undefined);
                    _subsections.Add(bmp);

                }
            }
        }

        public bool Save(Control control, string filename, bool useDialog)
        {
            return SaveImage(GetImage(control), filename, useDialog);
        }

        public bool Save(Control control, string filename)
        {
            return Save(control, filename, false);
        }

        public bool Save(Control control)
        {
            // The dialog opens on a name with a date-time suffix, and SaveImage adds .png when no
            // extension is given.
            return Save(control, "WBIWindowCap_" + GetSuffix(), true);
        }
        #endregion
    }
}
