namespace daltebex.DABOX.TagGeneratorServiceLayer
{
    using System;
    using System.Drawing;

    /// <summary>
    /// One print field of a tag: the request's PrintField settings (Name, Bold, FontType, FontSize,
    /// Show) plus the value an item gives it; SetDefaults derives the font, line step and area.
    /// </summary>
    public class TagElement : ICloneable
    {
        public TagFields Name { get; set; }
        public bool Bold { get; set; }
        public string FontType { get; set; }
        public int FontSize { get; set; }
        public bool Show { get; set; }

        public string TagValue { get; set; }
        public string ContainerCount { get; set; }

        public Font TagFont { get; set; }
        /// <summary>
        /// Line step in pixels at the image resolution.
        /// </summary>
        public int Y { get; set; }
        public DefaultTypes TagType { get; set; }

        /// <summary>
        /// Sets the area the field is drawn in, its font (the request's mailer area font for the
        /// mailer area fields when one is given) and the line step at the image resolution.
        /// </summary>
        public void SetDefaults(ImageInfo imageInfo)
        {
            switch (Name)
            {
                case TagFields.PrinterLine:
                case TagFields.KeyLine:
                case TagFields.DestinationLine:
                case TagFields.ContentsLine:
                case TagFields.OriginMailerLine:
                    TagType = DefaultTypes.Top;
                    break;
                case TagFields.Containers:
                    TagType = DefaultTypes.Container;
                    break;
                case TagFields.ExtraneousLine:
                    TagType = DefaultTypes.ExtraneousLine;
                    break;
                default:
                    TagType = DefaultTypes.MailerArea;
                    break;
            }

            string fontType = FontType;
            int fontSize = FontSize;
            if (TagType == DefaultTypes.MailerArea && !string.IsNullOrEmpty(imageInfo.MailerAreaFontType) && imageInfo.MailerAreaFontSize > 0)
            {
                fontType = imageInfo.MailerAreaFontType;
                fontSize = imageInfo.MailerAreaFontSize;
            }
            if (string.IsNullOrEmpty(fontType))
                fontType = FontFamily.GenericSansSerif.Name;
            if (fontSize <= 0)
                fontSize = 10;

            TagFont = new Font(fontType, fontSize, Bold ? FontStyle.Bold : FontStyle.Regular, GraphicsUnit.Point);
            Y = (int)Math.Ceiling(TagFont.GetHeight(imageInfo.Dpi));
        }

        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
