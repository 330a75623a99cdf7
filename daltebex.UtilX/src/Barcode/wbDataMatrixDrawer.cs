/*
 * Draws a Data Matrix symbol by passing value, resolution, module size and margins to the
 * IDAutomation DataMatrixBarcode component, then rotating the bitmap it returns. The base drawing,
 * text and colours are bypassed.
 */
using System.Drawing;
using IDAutomation.Windows.Forms.DataMatrixBarcode;

namespace daltebex.UtilX.Barcode
{
    public class wbDataMatrixDrawer : wbBarcodeDrawer
    {
        private DataMatrixBarcode barcode = new DataMatrixBarcode();
        public wbDataMatrixDrawer()
            : base()
        {
        }
        protected override void SetDimensions()
        {
            // -1 marks XDimension and QuiteZone as unset, so Draw leaves the component's own
            // defaults in place until the caller sets non-negative values.
            dimension = new Size(-1, -1);
        }
        protected override void SetMargins()
        {
            quiteZone = new SizeF(-1, -1);
        }
        public override Bitmap Draw(bool convertToBW)
        {
            barcode.DataToEncode = value;
            barcode.Resolution = DataMatrixBarcode.Resolutions.Custom;
            // Only the horizontal resolution is passed on as the DPI.
            barcode.ResolutionCustomDPI = (int)resolution.Width;
            if (dimension.Width > 0)
                barcode.XDimensionMILS = xToInch1000s(dimension.Width).ToString();
            //inch=2.54Cm;
            float inchToCm = 2.54f / 1000;
            // Unit values are converted to thousandths of an inch and then to centimetres: a 10
            // mil margin becomes 10 × 2.54 / 1000 = 0.0254 cm.
            if (quiteZone.Width >= 0)
                barcode.LeftMarginCM = (xToInch1000s(quiteZone.Width * dimension.Width) * inchToCm).ToString();
            if (quiteZone.Height >= 0)
                barcode.TopMarginCM = (yToInch1000s(quiteZone.Height * dimension.Height) * inchToCm).ToString();

            Bitmap tempImage = barcode.BMPPicture;

            tempImage.RotateFlip(rotateFlip);

            return tempImage;
        }
    }
}
