/*
 * Holds the per-request rendering settings (resolution, barcode X dimension, image size, output
 * format, rotation, mailer-area font and generation type) that the tag generator fills and shares.
 */
namespace daltebex.DABOX.TagGeneratorServiceLayer
{
    public class ImageInfo
    {
        public int Dpi { get; set; }
        public bool Rotate90 { get; set; }
        public string GenImageType { get; set; }
        public double XDim { get; set; }
        public string MailerAreaFontType { get; set; }
        public int MailerAreaFontSize { get; set; }
        public GenType GenTypeInfo { get; set; }
        public int ImageWidth { get; set; }
        public int ImageHeight { get; set; }
    }
}
