/*
 * Renders one mailing tag for an Item into a Bitmap. The constructor turns the ImageInfo gen type
 * and dpi into a canvas size and margins in pixels. Draw creates the bitmap and its Graphics,
 * writes the top text lines and the barcode (DrawTop calls DrawBarcode), then draws either the
 * zip-and-mailer layout or the labelled mailer area with its containers, disposes the Graphics and
 * optionally rotates. The helpers share graph, image, tags, tagItem, manager and height through
 * fields that Draw sets, so they can only run inside a Draw call, one call at a time.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Resources;
using System.Text.RegularExpressions;
using daltebex.DABOX.BarCodeServiceLayer;

namespace daltebex.DABOX.TagGeneratorServiceLayer
{
    public class TagImageDrawer
    {
        /// <summary>
        /// All sizes here are pixels, computed once in the constructor as inches times dpi.
        /// </summary>
        private int dpi;
        private int yMargin;
        private int width;
        private int xMargin;
        /// <summary>
        /// DrawMailerArea can enlarge height to fit the extraneous line; Draw restores it before
        /// returning.
        /// </summary>
        private int height;
        private bool rotate90;

        private ResourceManager manager;
        private Graphics graph;
        private List<TagElement> tags;
        private Item tagItem;
        private Bitmap image;
        private GenType itemGenType;
        private ImageInfo imageInfo;

        public TagImageDrawer(ImageInfo info)
        {
            imageInfo = info;
            dpi = info.Dpi;
            rotate90 = info.Rotate90;
            itemGenType = info.GenTypeInfo;

            // Defaults serve IMCL_8x5x11 and any gen type the switch does not list, such as
            // NON_IM_PALLET or enum value 0.
            double imageW = 11.0;
            double imageH = 8.0;
            double xMarg = 0.5;
            double yMarg = 0.25;

            switch (itemGenType)
            {
                case GenType.IMCL_8x5x11:
                    imageW = 11.0;
                    imageH = 8.0;
                    break;
                case GenType.IMCL_4x7:
                    imageW = 7.0;
                    imageH = 4.0;
                    break;
                case GenType.IMTL:
                    imageW = 3.25;
                    imageH = 1.86f;
                    xMarg = 0.0625;
                    yMarg = 0.0625;
                    break;
                case GenType.NON_IM_TRAY:
                    imageW = 3.5;
                    imageH = 2.0;
                    xMarg = 0.2625;
                    yMarg = 0.125;
                    break;
            }
            // Casts truncate: at 300 dpi an IMTL tag gets width (int)975.0 = 975, height 558, and
            // xMargin (int)18.75 = 18.
            width = (int)(imageW * dpi);
            height = (int)(imageH * dpi);
            xMargin = (int)(xMarg * dpi);
            yMargin = (int)(yMarg * dpi);
        }

        public Bitmap Draw(Item item)
        {
            // Stored in fields because every drawing helper reads the current item and its tags
            // from here.
            tags = item.ItemTags;
            tagItem = item;
            // Saved so the height growth done in DrawMailerArea does not carry over into the next
            // Draw call.
            int nominalHeight = height;
            // 32 bpp ARGB: Mono's GDI+ breaks rotating other formats once a Graphics drew on them.
            image = new Bitmap(width, height, PixelFormat.Format32bppArgb);
            // Matching the bitmap resolution to dpi makes point-sized fonts scale with the same
            // dpi as the inch-based layout.
            image.SetResolution(dpi, dpi);

            graph = Graphics.FromImage(image);
            // Supplies the label text for each TagFields name, looked up by the enum name in
            // DrawMailerArea, CalculateIndent and DrawElement.
            manager = new ResourceManager("daltebex.DABOX.TagGeneratorResource", typeof(TagGeneratorResource).Assembly);
            graph.Clear(Color.White);

            // y is the running vertical cursor; each step returns the y just below what it drew.
            int y = yMargin;
            y = DrawTop(y);

            // The layout is chosen from the item's gen type, while the canvas size came from the
            // ImageInfo gen type in the constructor.
            if (tagItem.GenType == GenType.IMTL || tagItem.GenType == GenType.NON_IM_TRAY)
                DrawZipAndMailerArea(y);
            else
                DrawMailerArea(y);

            // Released now: left to Mono's finalizer it can outlive its image and abort at exit.
            graph.Dispose();

            // RotateFlip turns the bitmap in place, so the returned image has width and height
            // swapped; the width and height fields stay unrotated.
            if (rotate90)
                image.RotateFlip(RotateFlipType.Rotate90FlipNone);

            height = nominalHeight;
            return image;
        }
        
        private void DrawIMTLCage()
        {
            Pen pen = new Pen(Brushes.Black, 1);
            graph.DrawRectangle(pen, 0, 0, width - 1, height - 1);
            graph.DrawRectangle(pen, xMargin, yMargin, width - (xMargin * 2), height - (yMargin * 2));

            int distance = (int)(0.1112 * dpi);
            int y = yMargin;
            DrawThinLine(y);

            y += (int)(0.0833 * dpi);
            DrawThinLine(y);

            y += distance;
            DrawThinLine(y);

            y += distance;
            DrawThinLine(y);

            y += distance;
            DrawThinLine(y);

            distance = (int)(0.1625 * dpi);
            y += distance;
            DrawThinLine(y);

            distance = (int)(0.725 * dpi);
            y += distance;
            DrawThinLine(y);

            distance = (int)(0.1625 * dpi);
            y += distance;
            DrawThinLine(y);
            
            distance = (int)(0.0833 * dpi);
            y += distance;
            DrawThinLine(y);
        }

        /// <summary>
        /// Visits TagFields values 0 to count-1 in numeric order, drawing the first shown tag of
        /// each name whose TagType is 0, then the barcode below them.
        /// </summary>
        private int DrawTop(int y)
        {
            // IMTL uses a 0.1125 inch left margin instead of xMargin, e.g. (int)33.75 = 33 px at
            // 300 dpi.
            int tmpXMargin = itemGenType == GenType.IMTL ? (int)(0.1125f * dpi) : xMargin;
            // Stays empty unless the IMTL origin mailer line ends in an ID; DrawBarcode uses it to
            // choose the readable text format.
            string mailerID = string.Empty;

            for (int i = 0; i < Enum.GetValues(typeof(TagFields)).Length; i++)
            {
                TagElement tag = tags.Where(t => (int)t.Name == i).FirstOrDefault();
                if (tag != null && tag.Show && (int)tag.TagType == 0)
                {
                    // Too-wide text is split at spaces: the first part goes at the left margin,
                    // the rest right-aligned on a lower line.
                    if (LineIsOverflow(tag.TagValue, tag.TagFont))
                    {
                        string[] strings = DivideString(tag.TagValue, string.Empty, tag.TagFont);
                        graph.DrawString(strings[0], tag.TagFont, Brushes.Black, tmpXMargin, y);

                        int width1 = (int)graph.MeasureString(strings[1], tag.TagFont).Width;

                        int distance;
                        // Drop for the second line: 0.185 inch for the origin mailer line, 0.4
                        // inch for gen type value 0, otherwise 0.3 inch.
                        if (tag.Name == TagFields.OriginMailerLine)
                            distance = (int)(0.185 * dpi);
                        else if ((int)itemGenType == 0)
                            distance = (int)(0.4 * dpi);
                        else
                            distance = (int)(0.3 * dpi);

                        // The remainder's right edge sits the margin, less a fifth of the font
                        // height, from the right edge of the canvas.
                        graph.DrawString(strings[1], tag.TagFont, Brushes.Black, width - width1 - (tmpXMargin - (tag.TagFont.GetHeight(dpi) / 5)), y + distance);
                    }
                    else if (tagItem.GenType == GenType.IMTL && tag.Name == TagFields.OriginMailerLine)
                    {
                        // Matches whitespace followed by 6 to 9 digits at the very end of the
                        // value.
                        Regex rgx = new Regex(@"\s\d{6,9}$");

                        var match = rgx.Match(tag.TagValue);

                        // Match returns an empty Match rather than null when nothing is found, so
                        // mailerID stays empty and the whole value is drawn unchanged.
                        if (match != null)
                            mailerID = match.Value;
                        if (!string.IsNullOrEmpty(mailerID))
                        {
                            // Replace removes every occurrence of the ID with its leading
                            // whitespace, not only the trailing one.
                            var stringValue = tag.TagValue.Replace(mailerID, "");
                            graph.DrawString(stringValue, tag.TagFont, Brushes.Black, tmpXMargin - (tag.TagFont.GetHeight(dpi) / 5), y);

                            int stringWidth = (int)graph.MeasureString(mailerID, tag.TagFont).Width;

                            // The ID is right-aligned to 2.1875 inches, the same sector edge
                            // DrawZipAndMailerArea uses; at 300 dpi that is 656 px.
                            int startPos = (int)(dpi * 2.1875);
                            graph.DrawString(mailerID, tag.TagFont, Brushes.Black, startPos - stringWidth, y);
                        }
                        else
                            graph.DrawString(tag.TagValue, tag.TagFont, Brushes.Black, tmpXMargin - (tag.TagFont.GetHeight(dpi) / 5), y);
                    }
                    else
                    {
                        // NON_IM_TRAY draws its origin mailer line beside the barcode text in
                        // DrawBarcode instead; continue also skips the y advance.
                        if (tagItem.GenType == GenType.NON_IM_TRAY && tag.Name == TagFields.OriginMailerLine)
                            continue;
                        graph.DrawString(tag.TagValue, tag.TagFont, Brushes.Black, tmpXMargin - (tag.TagFont.GetHeight(dpi) / 5), y);
                    }

                    // The advance is the tag's configured Y, not the measured text height, and is
                    // the same whether the value was split or not.
                    y += tag.Y;
                }
            }

            y = DrawBarcode(y, mailerID);

            return y;
        }

        /// <summary>
        /// Rebuilds the barcode from the item's XML, draws it with its spacing and readable text,
        /// and returns the y below it.
        /// </summary>
        private int DrawBarcode(int y, string mailerID)
        {
            BarCodeServiceLayer.BarCodeServiceLayer serviceLayer = new BarCodeServiceLayer.BarCodeServiceLayer();

            string stringValue;

            // Removing every "amp;" turns "&amp;" entities into bare "&" before the XML is handed
            // to the barcode layer.
            string xmlString = tagItem.Barcode.OuterXml.Replace("amp;", "");
            var barCode = serviceLayer.RestoreBarcodeFromXML(xmlString);
            Bitmap bitmap = barCode.GetBarcode();

            // NON_IM_TRAY barcodes start 0.05 inch inside the left margin; all others are centred
            // horizontally.
            int x = tagItem.GenType == GenType.NON_IM_TRAY ? xMargin + (int)(0.05 * dpi) : width / 2 - (bitmap.Width / 2);

            Pen scanLinePen = new Pen(Brushes.Black, (float)(0.1 * dpi));
            int distance;
            Font font;
            SizeF measureBarCodeString;
            // IMCL_4x7 and gen type value 0 get a "USPS SCAN REQUIRED" heading flanked by thick
            // rules that together span the barcode width.
            if (tagItem.GenType == GenType.IMCL_4x7 || (int)tagItem.GenType == 0)
            {
                distance = (int)(0.125 * dpi);
                string scanString = "USPS SCAN REQUIRED";
                Font scanStringFont = new Font("Microsoft Sans Serif", 14, FontStyle.Bold);
                int scanStringMiddle = (int)(graph.MeasureString(scanString, scanStringFont).Width / 2);
                int scanStringMiddleOfHeight = (int)(graph.MeasureString(scanString, scanStringFont).Height / 2);
                // Left rule runs from the barcode's left edge to the heading start at the
                // heading's vertical middle; the right rule mirrors it from the heading end.
                graph.DrawLine(scanLinePen, x, y + scanStringMiddleOfHeight, (width / 2 - scanStringMiddle), y + scanStringMiddleOfHeight);
                graph.DrawString(scanString, scanStringFont, Brushes.Black, width / 2 - scanStringMiddle, y);
                graph.DrawLine(scanLinePen, width / 2 + scanStringMiddle, y + scanStringMiddleOfHeight, x + bitmap.Width, y + scanStringMiddleOfHeight);
                // Moves below the heading; the barcode itself is placed a further distance lower.
                y += distance + 2 * scanStringMiddleOfHeight;
                stringValue = GetMailerIDString();
                graph.DrawImage(bitmap, new Point(x, y + distance));
            }
            else
            {
                distance = tagItem.GenType == GenType.IMTL ? (int)(0.1625 * dpi) : (int)(0.1 * dpi);
                // Without a mailer ID the raw BarcodeValue is shown; with one, the value is
                // grouped by the ID's digit count.
                stringValue = string.IsNullOrEmpty(mailerID) ? tagItem.BarcodeValue : GetMailerIDStringIMTL(mailerID.Trim().Length);
                graph.DrawImage(bitmap, new Point(x, y + distance));
            }

            // Reserves distance both above and below the barcode image.
            y += bitmap.Height + (distance * 2);

            if (tagItem.GenType == GenType.IMTL)
            {
                font = new Font("Microsoft Sans Serif", 6, FontStyle.Bold);
            }
            else if (tagItem.GenType == GenType.NON_IM_TRAY)
            {
                font = new Font("Courier New", 10, FontStyle.Regular);
            }
            else
            {
                font = new Font("Microsoft Sans Serif", 12, FontStyle.Bold);
            }

            measureBarCodeString = graph.MeasureString(stringValue, font);

            if (tagItem.GenType == GenType.NON_IM_TRAY)
            {
                // Tray text sits one text height lower, left-aligned with the barcode, with the
                // origin mailer line right-aligned on the same y.
                y += (int)measureBarCodeString.Height;
                graph.DrawString(stringValue, font, Brushes.Black, x, y);
                TagElement originMailerLine = tags.Where(t => t.Name == TagFields.OriginMailerLine).FirstOrDefault();
                if (originMailerLine != null && originMailerLine.Show)
                {
                    int originMailerLineWidth = (int)graph.MeasureString(originMailerLine.TagValue, originMailerLine.TagFont).Width;

                    graph.DrawString(originMailerLine.TagValue, originMailerLine.TagFont, Brushes.Black, width - (xMargin / 2) - originMailerLineWidth - distance, y);
                }
            }
            else if (tagItem.GenType == GenType.IMCL_4x7 || (int)tagItem.GenType == 0)
            {
                // IMCL tags print no readable text here: the measured height only spaces the
                // closing rule drawn under the barcode.
                y += (int)(measureBarCodeString.Height * 1.5);

                graph.DrawLine(scanLinePen, x, y, x + bitmap.Width, y);

                y += (int)(0.1 * dpi);
            }
            else
            {
                // IMTL text is centred under the barcode.
                graph.DrawString(stringValue, font, Brushes.Black, (width / 2) - (measureBarCodeString.Width / 2), y);
                y += (int)measureBarCodeString.Height;
            }

            return y;
        }

        /// <summary>
        /// p is the mailer ID length. Inserts run left to right, so each index counts earlier
        /// spaces: 6 gives groups of 9, 6 and 3 characters then the rest; 9 gives 9 and 9 then the
        /// rest; any other length returns an empty string.
        /// </summary>
        private string GetMailerIDStringIMTL(int p)
        {
            string result = string.Empty;

            if (p == 6)
            {
                result = tagItem.BarcodeValue.Trim().Insert(9, " ").Insert(16, " ").Insert(20, " ");
            }
            if (p == 9)
            {
                result = tagItem.BarcodeValue.Trim().Insert(9, " ").Insert(19, " ");
            }

            return result;
        }

        /// <summary>
        /// A '9' at index 3 chooses the grouping. For '9', the inserts yield 2 chars, 1 char, 9
        /// chars, then the suffix from index 18, zero-padded to 9; otherwise 2, 1, 6 and a suffix
        /// from index 15 padded to 12. Values shorter than 4 characters make Substring throw.
        /// </summary>
        private string GetMailerIDString()
        {
            string result;

            if (tagItem.BarcodeValue.Substring(3, 1) == "9")
            {
                result = tagItem.BarcodeValue.Trim().Insert(2, "  ").Insert(5, "  ").Insert(16, "  ");
                string suffix = result.Substring(18);
                if (suffix.Length < 9)
                {
                    while (suffix.Length < 9)
                    {
                        suffix = "0" + suffix;
                    }
                    // Remove(17) keeps only the first of the two inserted spaces, so a padded
                    // suffix is separated by one space instead of two.
                    result = result.Remove(17) + suffix;
                }
            }
            else
            {
                result = tagItem.BarcodeValue.Trim().Insert(2, "  ").Insert(5, "  ").Insert(13, "  ");
                string suffix = result.Substring(15);
                if (suffix.Length < 12)
                {
                    while (suffix.Length < 12)
                    {
                        suffix = "0" + suffix;
                    }
                    // Same as above: Remove(14) drops one of the two spaces before the padded
                    // 12-character suffix.
                    result = result.Remove(14) + suffix;
                }
            }

            return result;
        }

        /// <summary>
        /// Splits at the last space and recurses on the first part until it fits, prepending each
        /// cut piece to secondString. E.g. "A B C" with "A B" too wide gives "A B" and " C", then
        /// "A" and " B C"; the second part keeps its leading space.
        /// </summary>
        private string[] DivideString(string drawString, string secondString, Font font)
        {
            string[] result = new string[2];

            // With no space the index becomes 0, the first part is empty and the whole string
            // moves to the second part, which ends the recursion.
            int lastIndexOfSpace = Math.Max(0, drawString.LastIndexOf(' '));

            string firstPart = drawString.Substring(0, lastIndexOfSpace);
            string secondPart = drawString.Substring(lastIndexOfSpace, drawString.Length - firstPart.Length) + secondString;

            result[0] = firstPart;
            result[1] = secondPart;

            if (LineIsOverflow(firstPart, font))
                result = DivideString(firstPart, secondPart, font);

            return result;
        }

        private bool LineIsOverflow(string drawString, Font font)
        {
            // Available width is width minus twice yMargin; for the 11 inch default at 300 dpi
            // that is 3300 - 150 = 3150 px.
            if ((int)graph.MeasureString(drawString, font).Width > width - (2 * yMargin))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Draws each shown mailer-area or extraneous tag as a label at the left and its value in a
        /// shared column at the indent, then places the containers beside the widest value.
        /// </summary>
        private void DrawMailerArea(int y)
        {
            // Gen type value 0 and NON_IM_PALLET start the area with a thick rule, which also
            // moves y down by yMargin.
            if ((int)itemGenType == 0 || itemGenType == GenType.NON_IM_PALLET)
                y = DrawLine(y);

            // Containers start here unless an EntryPointLine or Job tag moves it to the line
            // below; the later of them in enum order wins.
            int entryPointY = y;
            // Becomes the container column x: the right edge of the widest qualifying value, never
            // less than xMargin.
            int maxStringLength = xMargin;
            int indent = CalculateIndent();

            for (int i = 0; i < Enum.GetValues(typeof(TagFields)).Length; i++)
            {
                TagElement tag = tags.Where(t => (int)t.Name == i).FirstOrDefault();
                // Pieces and Packages are skipped here because DrawJobLine places them on the Job
                // row.
                if (tag != null && tag.Show && tag.Name != TagFields.Packages && tag.Name != TagFields.Pieces)
                {
                    if (tag.TagType == DefaultTypes.MailerArea ||
                        tag.TagType == DefaultTypes.ExtraneousLine)
                    {

                        string label = manager.GetString(((TagFields)i).ToString());
                        string tagValue = tag.TagValue;


                        if (tag.Name == TagFields.ExtraneousLine)
                        {
                            int strHeight = (int)graph.MeasureString(tag.TagValue, tag.TagFont).Height;

                            // When the line would not fit in the bottom two line heights, the
                            // canvas grows to y + 2 line heights and the old content is copied to
                            // the top of the new bitmap.
                            if (y >= height - (2 * strHeight))
                            {
                                height = y + (2 * strHeight);
                                Bitmap tempImage = (Bitmap)image.Clone();
                                image = new Bitmap(width, height, PixelFormat.Format24bppRgb);

                                image.SetResolution(dpi, dpi);
                                graph = Graphics.FromImage(image);
                                graph.Clear(Color.White);

                                graph.DrawImage(tempImage, 0, 0);
                            }

                            if (itemGenType == GenType.IMCL_4x7)
                            {
                                int extraneousLineWidth = (int)graph.MeasureString(tag.TagValue, tag.TagFont).Width;
                                // Drawn at height minus two line heights, so the text sits one
                                // line above the bottom; IMCL_4x7 centres it, others use the left
                                // margin.
                                graph.DrawString(tag.TagValue, tag.TagFont, Brushes.Black, (width - extraneousLineWidth) / 2, height - (2 * strHeight));
                            }
                            else
                            {
                                graph.DrawString(tag.TagValue, tag.TagFont, Brushes.Black, xMargin - (tag.TagFont.GetHeight(dpi) / 5), height - (2 * strHeight));
                            }
                        }
                        else
                        {
                            if (tag.Name == TagFields.GrossWeight)
                            {
                                // Appends the unit suffix to the drawn value only.
                                tagValue += " Lbs";
                            }

                            StringFormat sf = new StringFormat();
                            sf.Alignment = StringAlignment.Near; 
                            // Labels start a fifth of the font height left of xMargin; values
                            // align at indent + xMargin whatever the label length.
                            graph.DrawString(label, tag.TagFont, Brushes.Black, xMargin - (tag.TagFont.GetHeight(dpi) / 5), y, sf);
                            graph.DrawString(tagValue, tag.TagFont, Brushes.Black, indent + xMargin, y);

                            if (tag.Name == TagFields.EntryPointLine)
                            {
                                entryPointY = y + tag.Y;
                            }


                            if (tag.Name == TagFields.Job)
                            {
                                // Pieces and Packages start after the width of "  " + label +
                                // value past the value column, plus another xMargin.
                                int breakWidth = indent + xMargin + (int)graph.MeasureString("  " + label + tag.TagValue, tag.TagFont).Width;
                                DrawJobLine(y, breakWidth + xMargin);
                                entryPointY = y + tag.Y;
                            }
                        }

                        y += tag.Y;
                        // The width includes any " Lbs" suffix; extraneous, Job and entry point
                        // lines never widen the container column.
                        int tagValueWidth = (int)graph.MeasureString(tagValue, tag.TagFont).Width + indent + xMargin;

                        if (tagValueWidth > maxStringLength && tag.Name != TagFields.ExtraneousLine && tag.Name != TagFields.Job && tag.Name != TagFields.EntryPointLine)
                            maxStringLength = tagValueWidth;
                    }
                }
            }

            DrawContainers(maxStringLength, entryPointY);
        }

        /// <summary>
        /// Places the zip and carrier route from the top in the sector right of 2.1875 inches, the
        /// mailer area centred at the y from DrawTop, and the extraneous line near the bottom.
        /// </summary>
        private void DrawZipAndMailerArea(int y)
        {
            int yZipMarg;
            if (tagItem.GenType == GenType.NON_IM_TRAY)
                yZipMarg = yMargin + (int)(0.125 * dpi);
            else
                yZipMarg = (int)(0.0625 * dpi); 

            int sectorWidth = (int)(dpi*2.1875);
            for (int i = 0; i < Enum.GetValues(typeof(TagFields)).Length; i++)
            {
                TagElement tag = tags.Where(t => (int)t.Name == i).FirstOrDefault();
                if (tag != null && tag.Show)
                {
                    int stringWidth = (int)graph.MeasureString(tag.TagValue, tag.TagFont).Width;
                    int stringHeight = (int)graph.MeasureString(tag.TagValue, tag.TagFont).Height;

                    if (tag.Name == TagFields.DestinationZip)
                    {
                        if (tagItem.GenType == GenType.NON_IM_TRAY)
                            graph.DrawString(tag.TagValue, tag.TagFont, Brushes.Black, width - (xMargin / 2) - stringWidth, yZipMarg);
                        else
                            graph.DrawString(tag.TagValue, tag.TagFont, Brushes.Black, ((width - sectorWidth - yZipMarg - stringWidth) / 2) + sectorWidth, yZipMarg);
                    }

                    if (tag.Name == TagFields.CarrierRouteOrAuto)
                    {
                        // The carrier route goes 0.2502 inch below the zip, centred the same way.
                        graph.DrawString(tag.TagValue, tag.TagFont, Brushes.Black, ((width - sectorWidth - yZipMarg - stringWidth) / 2) + sectorWidth, yZipMarg + (int)(0.2502 * dpi));
                    }

                    if (tag.Name == TagFields.MailerArea)
                    {
                        graph.DrawString(tag.TagValue, tag.TagFont, Brushes.Black, (width- stringWidth) / 2, y);
                    }

                    if (tag.Name == TagFields.ExtraneousLine)
                    {
                        if (tagItem.GenType == GenType.NON_IM_TRAY)
                            graph.DrawString(tag.TagValue, tag.TagFont, Brushes.Black, xMargin, height - (int)(0.395 * dpi) + stringHeight/2);
                        else
                            graph.DrawString(tag.TagValue, tag.TagFont, Brushes.Black, xMargin, height - (2 * stringHeight));
                    }
                }
            }
        }
	
        /// <summary>
        /// Each Containers tag draws its value at xContainer and its count right-aligned to width -
        /// xMargin, rows advancing by the tag's Y.
        /// </summary>
        private void DrawContainers(int xContainer, int yContainer)
        {
            List<TagElement> containers = tags.Where(t => t.Name == TagFields.Containers).ToList();
            foreach (var item in containers)
            {
                graph.DrawString(item.TagValue, item.TagFont, Brushes.Black, xContainer, yContainer);
                graph.DrawString(item.ContainerCount, item.TagFont, Brushes.Black, width - xMargin - (int)graph.MeasureString(item.ContainerCount, item.TagFont).Width, yContainer);
                yContainer += item.Y;
            }
        }

        private int DrawLine(int y)
        {
            // Integer division sets the pen to dpi / 20 px, e.g. 15 px (0.05 inch) at 300 dpi.
            Pen pen = new Pen(Brushes.Black, dpi / 20);
            Point pol = new Point(xMargin, y);
            Point pol1 = new Point(width - xMargin, y);
            graph.DrawLine(pen, pol, pol1);
            y += yMargin;

            return y;
        }

        private int DrawThinLine(int y)
        {
            Pen pen = new Pen(Brushes.Black, 1);
            Point pol = new Point(xMargin, y);
            Point pol1 = new Point(width - xMargin, y);
            graph.DrawLine(pen, pol, pol1);
            y += yMargin;

            return y;
        }

        /// <summary>
        /// Returns the width of "  " plus the longest label among the content fields present in
        /// tags, shown or not, in the largest of their font sizes; 0 when none are present.
        /// </summary>
        private int CalculateIndent()
        {
            TagFields[] contentFields = { TagFields.EntryPointLine, TagFields.ContainerIDRange, TagFields.GrossWeight,
                                        TagFields.InHomeDateRange, TagFields.Job, TagFields.Packages, TagFields.PalletNo,
                                        TagFields.Pieces };
            // Pairs each tag with every content field and keeps matches; Distinct drops repeats of
            // the same tag.
            var tagsWithContent = tags
                .SelectMany(tag => contentFields, (tag, s) => new { tag, s })
                .Where(a => a.tag.Name == a.s)
                .Select(a => a.tag)
                .Distinct();

            int result = 0;

            if (tagsWithContent.Count() > 0)
            {
                int fontSize = 0;
                string stringForIndent = "";
                // The font name comes from the first matching tag in tag order, while the size is
                // the largest among all matches.
                string fontName = tagsWithContent.FirstOrDefault().FontType;
                foreach (var tag in tagsWithContent)
                {
                    if (tag.FontSize > fontSize)
                        fontSize = tag.FontSize;
                    string tmpString = manager.GetString(tag.Name.ToString());
                    if (tmpString.Length > stringForIndent.Length)
                        stringForIndent = tmpString;
                }

                result = (int)graph.MeasureString("  " + stringForIndent, new Font(fontName, fontSize)).Width;
            }

            return result;
        }

        private void DrawJobLine(int y, int breakWidth)
        {

            // Pieces goes first, then Packages, each starting where the previous one's returned
            // breakWidth ends.
            TagElement tag = GetTag(TagFields.Pieces);
            if (tag != null && tag.Show)
            {
                breakWidth = DrawElement(y, breakWidth, tag);
            }

            tag = GetTag(TagFields.Packages);
            if (tag != null && tag.Show)
            {
                breakWidth = DrawElement(y, breakWidth, tag);
            }
        }

        private int DrawElement(int y, int breakWidth, TagElement tag)
        {
            string label = manager.GetString(tag.Name.ToString());
            // The font is rebuilt from FontType and FontSize rather than taken from TagFont.
            Font font = new Font(tag.FontType, tag.FontSize);
            graph.DrawString(label + tag.TagValue, font, Brushes.Black, breakWidth, y);
            // Next x: current x plus xMargin plus the width of the drawn text with two leading
            // spaces.
            breakWidth = breakWidth + xMargin + (int)graph.MeasureString(("  " + label + tag.TagValue), font).Width;
            return breakWidth;
        }

        private TagElement GetTag(TagFields fieldName)
        {
            // Returns the first tag with that name, or null when there is none.
            return tags.Where(t => t.Name == fieldName ).FirstOrDefault();
        }
    }
}
