namespace daltebex.DABOX.TagGeneratorServiceLayer
{
    using System.Collections.Generic;
    using System.Xml;

    /// <summary>
    /// One tag to draw: its filled print fields, the barcode request built from the item's barcode
    /// node, and the image file name given when the image is saved.
    /// </summary>
    public class Item
    {
        public GenType GenType { get; set; }
        public List<TagElement> ItemTags { get; set; }
        public XmlDocument Barcode { get; set; }
        public string BarcodeValue { get; set; }
        public string ImageFileName { get; set; }
    }
}
