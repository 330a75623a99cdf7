namespace daltebex.UtilX.Barcode
{
    /// <summary>
    /// This barcode uses the 2D data matrix barcode format.
    /// Note that this barcode uses <see cref="wbDataMatrixDrawer"/> and
    /// <see cref="wbDataMatrixBarcodeEncoder"/> for drawing and encoding, respectively, as part of the
    /// <see cref="wbBarcode"/> abstract class.
    /// </summary>
    public class wbDataMatrixBarcode : wbBarcode
    {
        public wbDataMatrixBarcode()
        {
            this.drawer = new wbDataMatrixDrawer();
            this.encoder = new wbDataMatrixBarcodeEncoder();
        }

        protected override void Validate()
        {
            // Every text counts as valid, and the encoder is not consulted.
            this.valid = true;
        }

        public override System.Drawing.Bitmap GetBarcode()
        {
            // The input text is drawn as is, without GenerateCode. CreateImage still takes the
            // base path.
            this.value = this.text;
            this.drawer.Value = this.value;
            // Never converted to black and white, whatever ConvertToBW is set to.
            return this.drawer.Draw(false);
        }
    }
}
