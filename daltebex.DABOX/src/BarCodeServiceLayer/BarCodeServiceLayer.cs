/*
 * Turns XML barcode requests into saved image files and into XML or CSV answers.
 * RestoreBarcodeFromXML builds a configured wbBarcode from a BarcodeRequest element, with
 * ParseDrawerNode, ParseSizeNode and ParseString filling in sizes and numbers. One DoRequest
 * overload renders a single barcode. The other reads a two-column CSV, renders each row in turn
 * through GetResponseXml and rewrites the same CSV with image names and sizes. DoBatch does the
 * same work through BarcodeGenerationWrapper items on the thread pool, drawing one at a time and
 * reusing the file of an earlier row with identical data. The DoRequest and DoBatch entry points
 * catch failures and return them as an Exception element string instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Drawing;
using System.Xml;
using System.IO;
using daltebex.UtilX.Barcode;
using System.Globalization;
using System.Threading;

namespace daltebex.DABOX.BarCodeServiceLayer
{
    /// <summary>
    /// Output file formats a request can name. Each member maps one to one onto a System.Drawing
    /// ImageFormat in ImageTypeToImageFormat, and its lower-cased name becomes the file extension.
    /// </summary>
    public enum ImageType : int
    {
        Bmp = 0,
        Emf = 1,
        Exif = 2,
        Gif = 3,
        Jpeg = 4,
        Png = 5,
        Tiff = 6,
        Wmf = 7
    }
    /// <summary>
    /// Values accepted in the barcodetype attribute, by name or by number. RestoreBarcodeFromXML
    /// maps each one to a concrete wbBarcode subclass.
    /// </summary>
    public enum Symbology : int
    {
        Code128 = 0,
        Code39 = 1,
        Code25Interleaved = 2,
        Postnet = 3,
        OneCode = 4,
        Fim = 5,
        DataMatrix = 6
    }
    /// <summary>
    /// Raised when a required element or attribute is missing from request XML, so callers can tell
    /// structural problems apart from value errors.
    /// </summary>
    public class XMLParseException : Exception
    {
        public XMLParseException(string message, Exception innerException)
            : base(message, innerException)
        { }
        public XMLParseException(string message)
            : base(message)
        { }
    }
    /// <summary>
    /// One CSV line of a batch. ParseCSVFile fills the first two properties, rendering fills the
    /// image details and Valid, and CreateResponseCSV writes all of them back out.
    /// </summary>
    public class csvRow
    {
        public string ContainerSysID { get; set; }
        public string BarcodeData { get; set; }
        public string ImageName { get; set; }
        public string ImageHeight { get; set; }
        public string ImageWidth { get; set; }
        /// <summary>
        /// Set after rendering. Rows whose barcode failed validation stay false and make the
        /// response report HasBadBarcodes.
        /// </summary>
        public bool Valid { get; set; }
        /// <summary>
        /// Set only by DoBatch, for a row whose BarcodeData equals that of an earlier row. Such a
        /// row reuses the earlier row's image file instead of saving a new one.
        /// </summary>
        public bool Duplicated { get; set; }
    }
    public class BarCodeServiceLayer
    {
        /// <summary>
        /// Renders one barcode described by xmldoc into imageFolder and returns the BarcodeResponse
        /// XML as text. imageType must be an exact ImageType member name such as "Png":
        /// Enum.IsDefined with a string is case-sensitive and does not accept numbers, so "png" or
        /// "5" is rejected before the case-insensitive Parse runs.
        /// </summary>
        public string DoRequest(string xmldoc, string imageFolder, string imageType)
        {
            try
            {
                wbBarcode barcode = RestoreBarcodeFromXML(xmldoc);
                if (!Enum.IsDefined(typeof(ImageType), imageType))
                {
                    throw new Exception("ImageType " + imageType + " is not defined");
                }
                ImageType imType = (ImageType)Enum.Parse(typeof(ImageType), imageType, true);                
                return GetResponseXml(barcode, imageFolder, imType).OuterXml;
            }
            catch (Exception ex)
            {
                // Any failure, whether in parsing, validation or file I/O, comes back to the
                // caller as a string, so this method does not throw.
                return string.Format("<Exception>{0}</Exception>", ex.Message);
            }
        }
        /// <summary>
        /// Sequential batch mode. It reads the CSV named in the request, renders every row with one
        /// shared barcode object, and overwrites that CSV with the results. If the CSV path does
        /// not exist, it returns a response with none of its result fields set and does nothing
        /// else.
        /// </summary>
        public string DoRequest(string xmldoc)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                // Clearing the resolver stops the loader from fetching external DTDs or entities
                // while it parses the request.
                doc.XmlResolver = null;
                doc.LoadXml(xmldoc);
                XmlNode node = doc.DocumentElement;
                if (node == null)
                {
                    throw new XMLParseException("'BarcodeBatchRequest' node not found");
                }
                XmlElement cvf_node = node["CSVUNCPathFileName"];
                if (cvf_node == null)
                {
                    throw new XMLParseException("'CSVUNCPathFileName' node not found");
                }
                string csvpath = cvf_node.InnerText.Trim();
                // barcodeImageType and UNCPathForReturnedImages are read without a null check. If
                // either element is absent, the resulting exception ends up in the Exception
                // string.
                string imageTp = node["barcodeImageType"].InnerText.Trim();
                if (!Enum.IsDefined(typeof(ImageType), imageTp))
                {
                    throw new Exception("ImageType " + imageTp + " is not defined");
                }
                ImageType imageType = (ImageType)Enum.Parse(typeof(ImageType), imageTp, true);
                string imageFolder = node["UNCPathForReturnedImages"].InnerText.Trim();
                wbXMLRequest.wbNPS.BarcodeBatchLocalType.BarcodeBatchResponseLocalType response =
                    new wbXMLRequest.wbNPS.BarcodeBatchLocalType.BarcodeBatchResponseLocalType();
                if (File.Exists(csvpath) == true)
                {
                    List<csvRow> rows = ParseCSVFile(csvpath);
                    XmlNode barcodeNode = node["BarcodeRequest"];
                    // A single barcode object is configured once from the template and reused:
                    // only Text changes per row, so every row shares the template's symbology,
                    // font and drawer settings.
                    wbBarcode barcode = RestoreBarcodeFromXML(barcodeNode.OuterXml);
                    bool hasBadBarcodes = false;
                    foreach (csvRow row in rows)
                    {
                        barcode.Text = row.BarcodeData;
                        // GetResponseXml both saves the image and reports the result. Image data
                        // is copied back into the row only when the barcode validated, because an
                        // invalid response has no Image or ImageSize elements.
                        XmlDocument res = GetResponseXml(barcode, imageFolder, imageType);
                        row.Valid = barcode.Valid;
                        if (barcode.Valid == true)
                        {
                            XmlNode resNode = res.DocumentElement;
                            row.ImageName = resNode["Image"].InnerText.Trim();
                            row.ImageHeight = resNode["ImageSize"].Attributes["height"].InnerText.Trim();
                            row.ImageWidth = resNode["ImageSize"].Attributes["width"].InnerText.Trim();
                        }
                        else
                        {
                            hasBadBarcodes = true;
                        }
                    }
                    // The result CSV replaces the input file at the same path, so the response
                    // points back to csvpath.
                    CreateResponseCSV(rows, csvpath);
                    response.HasBadBarcodes = hasBadBarcodes;
                    response.ResultedCSVUNCPathFileName = csvpath;
                    response.ResultedImagesUNCPath = imageFolder;
                }
                return response.Untyped.ToString();
            }
            catch (Exception ex)
            {
                return string.Format("<Exception>{0}</Exception>", ex.Message);
            }
        }
        /// <summary>
        /// Parallel batch mode with the same request shape and CSV output as the sequential
        /// DoRequest overload. Each row gets its own barcode object and wrapper, and the work is
        /// queued on the thread pool. Drawing itself is serialised by the lock. The method waits
        /// for every row before it writes the CSV or reports a failure.
        /// </summary>
        public string DoBatch(string xmldoc)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.LoadXml(xmldoc);
                XmlNode node = doc.DocumentElement;
                if (node == null)
                {
                    throw new XMLParseException("'BarcodeBatchRequest' node not found");
                }
                XmlElement cvf_node = node["CSVUNCPathFileName"];
                if (cvf_node == null)
                {
                    throw new XMLParseException("'CSVUNCPathFileName' node not found");
                }
                string csvpath = cvf_node.InnerText.Trim();
                string imageTp = node["barcodeImageType"].InnerText.Trim();
                if (!Enum.IsDefined(typeof(ImageType), imageTp))
                {
                    throw new Exception("ImageType " + imageTp + " is not defined");
                }
                ImageType imageType = (ImageType)Enum.Parse(typeof(ImageType), imageTp, true);
                // Converted once for all rows. Each wrapper receives this ImageFormat instead of
                // an ImageType.
                System.Drawing.Imaging.ImageFormat imageFormat = ImageTypeToImageFormat(imageType);
                string imageFolder = node["UNCPathForReturnedImages"].InnerText.Trim();
                wbXMLRequest.wbNPS.BarcodeBatchLocalType.BarcodeBatchResponseLocalType response =
                    new wbXMLRequest.wbNPS.BarcodeBatchLocalType.BarcodeBatchResponseLocalType();
                if (File.Exists(csvpath) == true)
                {
                    List<csvRow> rows = ParseCSVFile(csvpath);
                    XmlNode barcodeNode = node["BarcodeRequest"];
                    // The count starts at 1 so that Wait cannot return while rows are still being
                    // queued, even if every queued item finishes early. The extra count is
                    // released after the loop.
                    CountdownEvent finished = new CountdownEvent(1);
                    // Limits the process-wide thread pool to 4 worker and 4 I/O threads. The
                    // setting affects every other pool user in the process, not just this batch.
                    ThreadPool.SetMaxThreads(4, 4);
                    List<csvRow> processedRows = new List<csvRow>();
                    Exception failure = null;
                    for (int i = 0; i < rows.Count; i++)
                    {
                        finished.AddCount();
                        var row = rows[i];
                        BarcodeGenerationWrapper wrapper = new BarcodeGenerationWrapper();

                        // Duplicate detection runs on the queuing thread before the item is
                        // queued, so it sees only earlier rows. For example, with rows (1,"ABC"),
                        // (2,"XYZ"), (3,"ABC"), row 3 is marked Duplicated and points at row 1.
                        var originalRegister = processedRows.Where(x => x.BarcodeData.CompareTo(row.BarcodeData) == 0).FirstOrDefault();
                        if (originalRegister != null)
                        {
                            row.Duplicated = true;
                            wrapper.originalItem = originalRegister;
                        }
                        wrapper.csvItem = row;
                        // Each row parses its own barcode from the template XML, so work items
                        // never share a wbBarcode instance.
                        wrapper.BarcodeObject = RestoreBarcodeFromXML(barcodeNode.OuterXml);
                        wrapper.BarcodeObject.Text = row.BarcodeData;
                        wrapper.imageFolder = imageFolder;
                        wrapper.imageFormat = imageFormat;
                        ThreadPool.QueueUserWorkItem(
                            x =>
                            {
                                try
                                {
                                    lock (finished) // one drawing at a time: Mono's font matching is not thread-safe
                                    {
                                        wrapper.DrawBCode(null);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // When several rows fail, whichever exception is stored last
                                    // is the one rethrown. Rows that succeeded have still written
                                    // their images.
                                    failure = ex; // answered below, after every row has run
                                }
                                finally
                                {
                                    wrapper = null;
                                    finished.Signal();
                                }
                            }
                             );
                        // Added after queuing, so a later row with equal data finds this one as
                        // its original.
                        processedRows.Add(row);
                    }
                    // Releases the initial count. Wait then returns once every queued row has
                    // signalled.
                    finished.Signal(); // for the initial count to 1
                    finished.Wait();
                    if (failure != null)
                    {
                        // Rethrowing sends control to the outer catch, so a failed row turns the
                        // whole batch into an Exception string and no CSV is written.
                        throw failure;
                    }
                    CreateResponseCSV(rows, csvpath);
                    // True when any row ended with Valid false, which DrawBCode sets for barcodes
                    // that fail validation.
                    response.HasBadBarcodes = rows.Where(rw => rw.Valid == false).Count() > 0;
                    response.ResultedCSVUNCPathFileName = csvpath;
                    response.ResultedImagesUNCPath = imageFolder;
                }
                return response.Untyped.ToString();
            }
            catch (Exception ex)
            {
                return string.Format("<Exception>{0}</Exception>", ex.Message);
            }
        }
        #region Generation POSTNET support
        /// <summary>
        /// Builds a Code 128 bitmap directly from parameters, without request XML. The code set
        /// comes from IdentifyCode128Type, units are inches, and xDim and resolution apply to both
        /// axes. Validation is switched off, and the returned Bitmap is not disposed here.
        /// </summary>
        public Bitmap GenerateBarcodeCode128(string barcodeText, float height, float xDim, float resolution, bool useChecCode)
        {
            wbBarcode barcode = new wbCode128Barcode(IdentifyCode128Type(barcodeText));
            barcode.Text = barcodeText;
            barcode.ShowText = false;
            barcode.AutoValidationOn = false;
            barcode.UseCheckCode = useChecCode;
            barcode.drawer.Unit = wbGraphicUnit.Inch;
            barcode.drawer.Height = height;
            barcode.drawer.Dimension = new System.Drawing.SizeF(xDim, xDim);
            barcode.drawer.Resolution = new SizeF(resolution, resolution);
            return barcode.GetBarcode();
        }

        /// <summary>
        /// Same configuration as GenerateBarcodeCode128, but for a DataMatrix symbol. It needs no
        /// instance state, so it is static.
        /// </summary>
        public static Bitmap GenerateDataMatrix(string value, float height, float xDim, float resolution, bool useChecCode)
        {
            wbBarcode barcode = new wbDataMatrixBarcode();
            barcode.Text = value;
            barcode.ShowText = false;
            barcode.AutoValidationOn = false;
            barcode.UseCheckCode = useChecCode;
            barcode.drawer.Unit = wbGraphicUnit.Inch;
            barcode.drawer.Height = height;
            barcode.drawer.Dimension = new System.Drawing.SizeF(xDim, xDim);
            barcode.drawer.Resolution = new SizeF(resolution, resolution);
            return barcode.GetBarcode();
        }        

        /// <summary>
        /// Parses a float that may use either a comma or a point as the decimal separator. "1.5"
        /// fails the first attempt, where the decimal separator is ",", and then parses as 1.5 with
        /// ".". When both attempts fail, TryParse leaves res at 0, so the method returns 0 rather
        /// than -1.
        /// </summary>
        internal static float ParseString(string str)
        {
            
            float res = -1;
            NumberFormatInfo formatInfo = new NumberFormatInfo();
            formatInfo.NumberDecimalSeparator = ",";
            if (!float.TryParse(str, NumberStyles.Any, formatInfo, out res))
            {
                //try default decimal separator                
                formatInfo.NumberDecimalSeparator = ".";
                float.TryParse(str, NumberStyles.Any, formatInfo, out res);
            }
            return res;

        }
        /// <summary>
        /// Maps each ImageType to its System.Drawing ImageFormat. Only an out-of-range cast value
        /// reaches the null default, and callers check for that null.
        /// </summary>
        internal static System.Drawing.Imaging.ImageFormat ImageTypeToImageFormat(ImageType imageType)
        {
            switch (imageType)
            {
                case ImageType.Bmp:
                    return System.Drawing.Imaging.ImageFormat.Bmp;

                case ImageType.Emf:
                    return System.Drawing.Imaging.ImageFormat.Emf;

                case ImageType.Exif:
                    return System.Drawing.Imaging.ImageFormat.Exif;

                case ImageType.Gif:
                    return System.Drawing.Imaging.ImageFormat.Gif;

                case ImageType.Jpeg:
                    return System.Drawing.Imaging.ImageFormat.Jpeg;

                case ImageType.Png:
                    return System.Drawing.Imaging.ImageFormat.Png;

                case ImageType.Tiff:
                    return System.Drawing.Imaging.ImageFormat.Tiff;

                case ImageType.Wmf:
                    return System.Drawing.Imaging.ImageFormat.Wmf;
                default:
                    return null;
            }
        }
        /// <summary>
        /// Builds a barcode object from a BarcodeRequest element. barcodetype and Text/Value are
        /// required, and code128 is also required when the type is Code128. Every other attribute
        /// and the Font and Drawer children are optional and leave the barcode's own defaults in
        /// place when they are absent.
        /// </summary>
        public wbBarcode RestoreBarcodeFromXML(string xmldoc)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(xmldoc);
            XmlNode node = doc.DocumentElement;
            if (node == null)
            {
                throw new XMLParseException("'BarcodeRequest' node not found");
            }
            XmlAttribute attribute = node.Attributes["barcodetype"];
            if (attribute == null)
            {
                throw new XMLParseException("Attribute 'barcodetype' not found");
            }
            // Enum.Parse accepts either a member name (case-sensitive) or a number. A number
            // outside the enum, such as "9", parses without error and is then rejected by the
            // default branch below.
            Symbology stype = (Symbology)Enum.Parse(typeof(Symbology), attribute.Value);
            wbBarcode barcode;
            switch (stype)
            {
                case Symbology.Code128:
                    attribute = node.Attributes["code128"];
                    if (attribute == null)
                    {
                        throw new XMLParseException("Attribute 'code128' not found");
                    }
                    barcode = new wbCode128Barcode((Code128)Enum.Parse(typeof(Code128), attribute.Value));
                    break;

                case Symbology.Code25Interleaved:
                    barcode = new wbCode25Barcode();
                    break;

                case Symbology.Code39:
                    barcode = new wbCode39Barcode();
                    break;

                case Symbology.OneCode:
                    barcode = new wbOneCodeBarcode();
                    break;

                case Symbology.Postnet:
                    barcode = new wbPostnetBarcode();
                    break;

                case Symbology.Fim:
                    barcode = new wbFIMBarcode();
                    break;

                case Symbology.DataMatrix:
                    barcode = new wbDataMatrixBarcode();
                    break;

                default:
                    barcode = null;
                    break;
            }
            if (barcode == null)
            {
                throw new XMLParseException("Unknown barcode type");
            }
            attribute = node.Attributes["useCheckCode"];
            if (attribute != null)
            {
                // bool.Parse accepts only "true" or "false" in any letter case. Any other text
                // throws a FormatException.
                barcode.UseCheckCode = bool.Parse(attribute.Value);
            }
            attribute = node.Attributes["showText"];
            if (attribute != null)
            {
                barcode.ShowText = bool.Parse(attribute.Value);
            }
            attribute = node.Attributes["ratio"];
            if (attribute != null)
            {
                // Goes through ParseString, so a malformed ratio silently becomes 0 instead of
                // raising an error.
                barcode.Ratio = ParseString(attribute.Value);
            }
            attribute = node.Attributes["rotateFlip"];
            if (attribute != null)
            {
                barcode.RotateFlip = (System.Drawing.RotateFlipType)Enum.Parse(typeof(RotateFlipType), attribute.Value);
            }
            attribute = node.Attributes["ConvertToBW"];
            if (attribute != null)
            {
                barcode.ConvertToBW = bool.Parse(attribute.Value);
            }
            XmlElement textnode = node["Text"];
            if (textnode == null)
            {
                throw new XMLParseException("'Text' node not found");
            }
            XmlNode valueNode = textnode["Value"];
            if (valueNode == null)
            {
                throw new XMLParseException("'Value' node not found");
            }
            // This Text can be overwritten later. The batch methods replace it with each CSV row's
            // data.
            barcode.Text = valueNode.InnerText.Trim();
            XmlNode fontNode = textnode["Font"];
            // A Font element replaces the barcode's font. Missing attributes fall back to Regular
            // style, size 10 and the family written below.
            if (fontNode != null)
            {
                attribute = fontNode.Attributes["FontStyle"];
                FontStyle fontStyle;
                if (attribute != null)
                {
                    fontStyle = (FontStyle)Enum.Parse(typeof(FontStyle), attribute.Value);
                }
                else
                {
                    fontStyle = FontStyle.Regular;
                }
                attribute = fontNode.Attributes["Size"];
                float size;
                if (attribute != null)
                {
                    size = ParseString(attribute.Value);
                }
                else
                {
                    size = 10;
                }
                attribute = fontNode.Attributes["FamilyName"];
                string famName;
                if (attribute != null)
                {
                    famName = attribute.Value;
                }
                else
                {
                    famName = "Microsoft Sans Serif";
                }
                barcode.TextFont = new Font(famName, size, fontStyle);
            }
            attribute = textnode.Attributes["alignment"];
            if (attribute != null)
            {
                barcode.TextHAlignment = (HAlignment)Enum.Parse(typeof(HAlignment), attribute.Value);
            }
            XmlNode drawerNode = node["Drawer"];
            if (drawerNode != null)
            {
                // Drawer settings are applied last and modify the barcode's own drawer instance in
                // place.
                ParseDrawerNode(drawerNode, barcode.drawer);
            }

            return barcode;
        }
        /// <summary>
        /// Picks the narrowest Code 128 code set for the text. "12345" gets CodeSetC, "AB12" gets
        /// CodeSetB, and "AB-12" gets CodeSetA. An empty string matches neither pattern, because
        /// both require at least one character, so it gets CodeSetA.
        /// </summary>
        private Code128 IdentifyCode128Type(string barcodeText)
        {
            Regex opNumbers = new Regex(@"^\d+$");
            Regex opAlphaNum = new Regex(@"^[a-zA-Z0-9]+$");
            if (opNumbers.IsMatch(barcodeText) == true)
            {
                return Code128.CodeSetC;
            }
            if (opAlphaNum.IsMatch(barcodeText))
            {
                return Code128.CodeSetB;
            }
            return Code128.CodeSetA;
        }
        /// <summary>
        /// Renders the barcode, saves it when valid, and describes the result as
        /// &lt;BarcodeResponse valid=...&gt;. A valid result also gets an Image element with the
        /// file name and an ImageSize element with pixel height and width. The bitmap is always
        /// disposed, including when saving throws.
        /// </summary>
        private XmlDocument GetResponseXml(wbBarcode barcode, string imageFolder, ImageType imageType)
        {
            XmlDocument retDoc = new XmlDocument();
            Bitmap image = null;
            try
            {
                image = barcode.GetBarcode();
                retDoc.LoadXml("<BarcodeResponse></BarcodeResponse>");
                XmlElement root = retDoc.DocumentElement;
                // Valid is read after GetBarcode, because it reflects the validation performed
                // while rendering.
                root.SetAttribute("valid", barcode.Valid.ToString().ToLower());
                if (barcode.Valid == true)
                {
                    XmlElement n1 = retDoc.CreateElement("Image");
                    root.AppendChild(n1);
                    //prepare path for saving 
                    string folder = imageFolder.Trim();
                    if (Directory.Exists(folder) == false)
                    {
                        Directory.CreateDirectory(folder);
                    }
                    // The file name is the human-readable text plus the lower-cased enum name, for
                    // example text 12345 with Png gives "12345.png". The same text on a later call
                    // overwrites the same file.
                    string fileName = barcode.GetHumanReadableText() + "." + imageType.ToString().ToLower();
                    string path = Path.Combine(folder, fileName);
                    // Rejects names that resolve outside the folder. Text containing "..\"
                    // segments, for instance, would resolve above imageFolder.
                    if (!IsPathInsideFolder(folder, path))
                    {
                        throw new Exception("Image file name is not valid");
                    }
                    System.Drawing.Imaging.ImageFormat imageFormat = ImageTypeToImageFormat(imageType);
                    if (imageFormat == null)
                    {
                        throw new Exception("Unknown image format");
                    }
                    image.Save(path, imageFormat);
                    n1.InnerText = fileName;
                    XmlElement n2 = retDoc.CreateElement("ImageSize");
                    root.AppendChild(n2);
                    // Size is read before the finally block disposes the bitmap.
                    n2.SetAttribute("height", image.Height.ToString());
                    n2.SetAttribute("width", image.Width.ToString());
                }
            }
            finally
            {
                if (image != null)
                {
                    image.Dispose();
                }
            }
            return retDoc;
        }
        /// <summary>
        /// Compares fully resolved paths, ignoring case. The folder is given exactly one trailing
        /// separator so that a sibling folder with a longer name does not pass. For example, folder
        /// "C:\img" becomes "C:\img\", which "C:\img2\a.png" does not start with, and
        /// "C:\img\..\a.png" resolves to "C:\a.png" and fails as well.
        /// </summary>
        private static bool IsPathInsideFolder(string folder, string path)
        {
            string fullFolder = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar)
                + Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(path);
            return fullPath.StartsWith(fullFolder, StringComparison.OrdinalIgnoreCase);
        }
        /// <summary>
        /// Copies the optional size and scalar settings from a Drawer element onto the drawer. The
        /// order matters: barcodeHeight is divided by the Dimension height set earlier in this
        /// method, and it overrides any height taken from BarSize.
        /// </summary>
        private void ParseDrawerNode(XmlNode drawerNode, wbBarcodeDrawer drawer)
        {
            XmlNode resNode = drawerNode["Resolution"];
            if (resNode != null)
            {
                drawer.Resolution = ParseSizeNode(resNode);
            }
            resNode = drawerNode["Dimension"];
            if (resNode != null)
            {
                drawer.Dimension = ParseSizeNode(resNode);
            }
            resNode = drawerNode["QuiteZone"];
            if (resNode != null)
            {
                drawer.QuiteZone = ParseSizeNode(resNode);
            }
            resNode = drawerNode["BarSize"];
            if (resNode != null)
            {
                SizeF res = ParseSizeNode(resNode);
                drawer.Height = res.Height;
                drawer.Width = res.Width;
            }
            XmlAttribute attribute = drawerNode.Attributes["unit"];
            if (attribute != null)
            {
                drawer.Unit = (wbGraphicUnit)Enum.Parse(typeof(wbGraphicUnit), attribute.Value);
            }
            attribute = drawerNode.Attributes["interval"];
            if (attribute != null)
            {
                drawer.Interval = ParseString(attribute.Value);
            }
            attribute = drawerNode.Attributes["barcodeHeight"];
            if (attribute != null)
            {
                float bh = ParseString(attribute.Value);
                // Turns an absolute height into a multiple of the module height. For example,
                // barcodeHeight 0.5 with Dimension height 0.01 gives a drawer Height of 50.
                drawer.Height = bh / drawer.Dimension.Height;
            }

        }
        /// <summary>
        /// Reads both required attributes through ParseString. Note that SizeF takes width first,
        /// even though height is read first here.
        /// </summary>
        private SizeF ParseSizeNode(XmlNode sizeNode)
        {
            XmlAttribute attribute = sizeNode.Attributes["height"];
            if (attribute == null)
            {
                throw new XMLParseException(" Attribute 'height' not found");
            }
            float height = ParseString(attribute.Value);
            attribute = sizeNode.Attributes["width"];
            if (attribute == null)
            {
                throw new XMLParseException(" Attribute 'width' not found");
            }
            float width = ParseString(attribute.Value);
            return new SizeF(width, height);
        }
        /// <summary>
        /// Overwrites path with a header and one line per row, sorted numerically by
        /// ContainerSysID, so "10" comes after "9". The sort uses Convert.ToInt32, so an ID that is
        /// not an integer throws a FormatException before any rows are written. Values are written
        /// unquoted, and Valid is lower-cased.
        /// </summary>
        private void CreateResponseCSV(List<csvRow> csvRows, string path)
        {
            using (StreamWriter sw = new StreamWriter(path))
            {
                string row = "ContainerSysID\u00A0,BarcodeData,ImageName,ImageHeight,ImageWidth,Valid";
                sw.WriteLine(row);
                foreach (var item in csvRows.OrderBy(i =>  Convert.ToInt32(i.ContainerSysID)))
                {
                    row = string.Format("{0},{1},{2},{3},{4},{5}", item.ContainerSysID, item.BarcodeData, item.ImageName,
                        item.ImageHeight, item.ImageWidth, item.Valid.ToString().ToLower());
                    sw.WriteLine(row);
                }
            }
        }
        /// <summary>
        /// Reads the whole file before building rows. Every line must split on commas into exactly
        /// two fields, so a header with a different column count, a blank line, or a comma inside
        /// quotes stops the batch with an exception. Quotes are removed from both fields.
        /// </summary>
        private List<csvRow> ParseCSVFile(string csvPath)
        {
            List<csvRow> csvRows = new List<csvRow>();
            List<string[]> parsedRows = new List<string[]>();
            using (StreamReader sr = new StreamReader(csvPath))
            {
                string line;
                while ((line = sr.ReadLine()) != null)
                {
                    string[] parsedLine = line.Split(new char[] { ',' });
                    parsedRows.Add(parsedLine);
                }
            }
            for (int i = 0; i < parsedRows.Count; i++)
            {
                if (parsedRows[i].Count() == 2)
                {
                    csvRow row = new csvRow();
                    row.ContainerSysID = parsedRows[i][0].Replace("\"", "");
                    row.BarcodeData = ConvertCodesToSymbols(parsedRows[i][1].Replace("\"", ""));
                    csvRows.Add(row);
                }
                else
                {
                    throw new Exception("csv file format is wrong");
                }
            }
            return csvRows;
        }
        /// <summary>
        /// Replaces one numeric character reference with its character. For example, "A&amp;#9;B"
        /// becomes "A", a tab, "B". Only the first reference found is decoded, although every
        /// occurrence of that exact reference is replaced. So "&amp;#65;&amp;#66;" becomes
        /// "A&amp;#66;".
        /// </summary>
        private string ConvertCodesToSymbols(string input)
        {
            Regex opCode = new System.Text.RegularExpressions.Regex(@"\&\#(?<code>\d+)\;");
            Match match = opCode.Match(input);
            if (string.IsNullOrEmpty(match.Value) == false)
            {
                string code = match.Groups["code"].Value;
                string toReplaceString = string.Empty;
                if (string.IsNullOrEmpty(code) == false)
                {
                    // Convert.ToChar throws an OverflowException for codes above 65535, which
                    // aborts the whole CSV parse.
                    toReplaceString = Convert.ToChar(int.Parse(code)).ToString();
                    input = input.Replace(match.Value, toReplaceString);
                }
            }
            return input;
        }
        #endregion
    }
    /// <summary>
    /// One thread-pool work item in DoBatch: it holds a row, its own barcode object and the output
    /// settings, and writes its results back into the row.
    /// </summary>
    class BarcodeGenerationWrapper
    {
        public wbBarcode BarcodeObject { get; set; }
        public csvRow csvItem { get; set; }
        /// <summary>
        /// Null unless the row duplicates an earlier one. When set, its ContainerSysID names the
        /// image file, so both rows refer to one file.
        /// </summary>
        public csvRow originalItem { get; set; }
        public System.Drawing.Imaging.ImageFormat imageFormat { get; set; }
        public string imageFolder { get; set; }
        /// <summary>
        /// Renders the barcode and, when it validates, saves it as
        /// "{ContainerSysID}_{text}.{format}" and records name and size in the row. For example, ID
        /// 17 with text 12345 as Png gives "17_12345.png". Invalid barcodes only get Valid set to
        /// false. The image is always disposed at the end.
        /// </summary>
        public void DrawBCode(object state)
        {
            try
            {
                BarcodeObject.CreateImage();
                if (BarcodeObject.Valid == true)
                {
                    //prepare path for saving  

                    string folder = imageFolder.Trim();
                    if (Directory.Exists(folder) == false)
                    {
                        Directory.CreateDirectory(folder);
                    }
                    string fileName = string.Format("{0}_{1}.{2}", (originalItem ?? csvItem).ContainerSysID, BarcodeObject.GetHumanReadableText(),
                        imageFormat.ToString().ToLower());
                    // Strips characters that are not allowed in file names, along with + % ! and
                    // @, so that data characters cannot change the path.
                    fileName = System.Text.RegularExpressions.Regex.Replace(fileName, @"[\\|/:*?""<>+%!@]", "");
                    string path = Path.Combine(folder, fileName);
                    if (imageFormat == null)
                    {
                        throw new Exception("Unknown image format");
                    }
                    try
                    {
                        // A duplicate row skips saving but still records the shared file name and
                        // its own rendered size. The file is written by the original row's work
                        // item.
                        if (!csvItem.Duplicated)
                        {
                            BarcodeObject.Image.Save(path, imageFormat);
                        }
                    }
                    catch (Exception)
                    {
                        throw;
                    }                    
                    csvItem.ImageName = fileName;
                    csvItem.ImageHeight = BarcodeObject.Image.Height.ToString();
                    csvItem.ImageWidth = BarcodeObject.Image.Width.ToString();
                    csvItem.Valid = true;
                }
                else
                {
                    csvItem.Valid = false;
                }
            }
            finally
            {
                // Image is read again here because CreateImage may have produced no image at all,
                // and the null check covers that case.
                if (BarcodeObject.Image != null)
                {
                    BarcodeObject.Image.Dispose();
                }
            }
        }
    }
}
