/*
 * Turns tag-generation requests into label bitmaps. DoRequest parses an XML request, reads image
 * settings and the print-field templates, builds one Item for each Data/Item holding the requested
 * generation type, fills tag defaults, draws each item with TagImageDrawer, saves it under a GUID
 * file name and returns a response XML describing every item. CreateIMTLTags and CreateIMCLTags
 * build the same request shape from a DMPrintRequestType, serialize it to XML, run it through the
 * same parsing, and return the bitmaps in memory instead of saving them. The ImageInfo's
 * generation type must be known before items are parsed, because it selects which item nodes and
 * barcode settings apply, and it must carry a nonzero Dpi before defaults are set.
 */
namespace daltebex.DABOX.TagGeneratorServiceLayer
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Xml;
    using BarCodeServiceLayer;
    using wbXMLRequest;

    public class TagGeneratorServiceLayer
    {
        /// <summary>
        /// Maps the ImageType enum to the matching GDI+ ImageFormat; any value without a case
        /// yields null, which callers must treat as an unknown format.
        /// </summary>
        internal static ImageFormat ImageTypeToImageFormat(ImageType imageType)
        {
            switch (imageType)
            {
                case ImageType.Bmp:
                    return ImageFormat.Bmp;
                case ImageType.Emf:
                    return ImageFormat.Emf;
                case ImageType.Exif:
                    return ImageFormat.Exif;
                case ImageType.Gif:
                    return ImageFormat.Gif;
                case ImageType.Jpeg:
                    return ImageFormat.Jpeg;
                case ImageType.Png:
                    return ImageFormat.Png;
                case ImageType.Tiff:
                    return ImageFormat.Tiff;
                case ImageType.Wmf:
                    return ImageFormat.Wmf;
            }

            return null;
        }

        /// <summary>
        /// Runs the full file-based pipeline, and the order matters: image info sets GenTypeInfo,
        /// which item parsing needs; SaveImage sets each item's ImageFileName, which the response
        /// needs. Any exception, whether from parsing, drawing or saving, is caught and returned as
        /// an &lt;Exception&gt; element holding its message rather than thrown, so callers must
        /// inspect the root element name to tell failure from success.
        /// </summary>
        public string DoRequest(string xmlRequest, string imageFolder)
        {
            try
            {
                XmlNode requestNode = this.GetRequestNode(xmlRequest);
                ImageInfo imageInfo = this.GetImageInfoFromXMLRequest(requestNode);
                List<Item> itemsData = this.GetTagsListFromXMLRequest(requestNode, imageInfo);

                foreach (Item item in itemsData)
                {
                    this.SetDefaultValuesForTags(item.ItemTags, imageInfo);
                    // A new drawer is built per item, but every drawer receives the same shared
                    // ImageInfo instance.
                    TagImageDrawer tagDrawer = new TagImageDrawer(imageInfo);
                    Bitmap itemBitmap = tagDrawer.Draw(item);
                    this.SaveImage(itemBitmap, imageFolder, imageInfo.GenImageType, item);
                }

                // Built only after the loop, so every item already has the file name SaveImage
                // gave it.
                return this.CreateResponseXml(itemsData).OuterXml;
            }
            catch (Exception ex)
            {
                return string.Format("<Exception>{0}</Exception>", ex.Message);
            }
        }

        /// <summary>
        /// Builds ImageInfo directly from the print request instead of from an ImageInfo XML node,
        /// so GenImageType, Rotate90 and the mailer-area font stay at their defaults. SizeX and
        /// SizeY are truncated by the int cast (4.9 becomes 4). If PrinterResolution is 0,
        /// SetDefaultValuesForTags throws.
        /// </summary>
        public List<Bitmap> CreateIMTLTags(DMPrintRequestType printReq)
        {
            var returnValue = new List<Bitmap>();

            var imageInfo = new ImageInfo();
            imageInfo.GenTypeInfo = GenType.IMTL;
            imageInfo.Dpi = printReq.TraySackBarcodes.PrinterResolution;
            imageInfo.ImageHeight = (int)printReq.TagSpecifications.SizeY;
            imageInfo.ImageWidth = (int)printReq. TagSpecifications.SizeX;
            imageInfo.XDim = printReq.TraySackBarcodes.IMTLBarcodeXDimMils;


            //Copy PrintFields
            var genTagRequest = new TagGenRequestType();
            genTagRequest.PrintFields = new TagGenRequestType.PrintFieldsLocalType();
            // These copied print fields become the templates that GetTagsListFromXMLRequest clones
            // for every label.
            foreach (var pf in printReq.PrintFields.Query.Descendants<TagGenerationPrintFieldType>())
            {
                genTagRequest.PrintFields.PrintField.Add(pf);
            }

            //Convert DM data to Tag Gen data
            genTagRequest.Data = new TagGenRequestType.DataLocalType();
            // Each tray label becomes one Data/Item with an IMTL child whose element names must
            // match TagFields names, or the IMTL_Barcode name, for the later parsing to accept
            // them.
            foreach (var trayLabel in printReq.TrayLabelList.TrayLabel)
            {
                var dataItem = new TagGenRequestType.DataLocalType.ItemLocalType();
                dataItem.IMTL = new TagGenRequestType.DataLocalType.ItemLocalType.IMTLLocalType();
                dataItem.IMTL.CarrierRouteOrAuto=trayLabel.Route;
                dataItem.IMTL.ContentsLine = trayLabel.CINDescription;
                dataItem.IMTL.DestinationLine = trayLabel.PostalDestinationName;
                dataItem.IMTL.DestinationZip = trayLabel.ZIP;
                dataItem.IMTL.IMTL_Barcode = trayLabel.Barcode;
                dataItem.IMTL.MailerArea = trayLabel.MailersAreaPostalTextExcluded;
                dataItem.IMTL.OriginMailerLine = trayLabel.MailerNameCityState;
                dataItem.IMTL.PrinterLine = trayLabel.PrinterLine;
                genTagRequest.Data.Item.Add(dataItem);
            }

            // The typed request is serialized to XML text and parsed back so that the same parsing
            // path as DoRequest can be reused.
            XmlNode requestNode = this.GetRequestNode((genTagRequest).Untyped.ToString());

            // Because GenTypeInfo is IMTL, only the <IMTL> child of each item is read.
            List<Item> itemsData = this.GetTagsListFromXMLRequest(requestNode, imageInfo);

            foreach (Item item in itemsData)
            {
                this.SetDefaultValuesForTags(item.ItemTags, imageInfo);
                TagImageDrawer tagDrawer = new TagImageDrawer(imageInfo);
                Bitmap itemBitmap = tagDrawer.Draw(item);
                // Bitmaps are returned rather than saved, so ImageFileName stays unset and nothing
                // here disposes them.
                returnValue.Add(itemBitmap);
            }

            return returnValue;
        }

        /// <summary>
        /// Same flow as CreateIMTLTags, but for 8.5x11 pallet labels, taking resolution and X
        /// dimension from PalletBarcodes.
        /// </summary>
        public List<Bitmap> CreateIMCLTags(DMPrintRequestType printReq)
        {
            var returnValue = new List<Bitmap>();

            var imageInfo = new ImageInfo();
            imageInfo.GenTypeInfo = GenType.IMCL_8x5x11;
            imageInfo.Dpi = printReq.PalletBarcodes.PrinterResolution;
            imageInfo.ImageHeight = (int)printReq.TagSpecifications.SizeY;
            imageInfo.ImageWidth = (int)printReq.TagSpecifications.SizeX;
            imageInfo.XDim = printReq.PalletBarcodes.EightByEleven_IMCLBarcodeXDimMils;

            //Copy PrintFields
            var genTagRequest = new TagGenRequestType();
            genTagRequest.PrintFields = new TagGenRequestType.PrintFieldsLocalType();
            foreach (var pf in printReq.PrintFields.Query.Descendants<TagGenerationPrintFieldType>())
            {
                genTagRequest.PrintFields.PrintField.Add(pf);
            }

            //Convert DM data to Tag Gen data
            genTagRequest.Data = new TagGenRequestType.DataLocalType();
            foreach (var imcl in printReq.IMCL_8x5x11_List.IMCL_8x5x11)
            {
                var dataItem = new TagGenRequestType.DataLocalType.ItemLocalType();

                dataItem.IMCL_8x5x11 = new TagGenRequestType.DataLocalType.ItemLocalType.IMCL_8x5x11LocalType();
                dataItem.IMCL_8x5x11.ContainerIDRange = imcl.ContainerIDRange;
                dataItem.IMCL_8x5x11.ContentsLine = imcl.ContentsLine;
                dataItem.IMCL_8x5x11.DestinationLine = imcl.DestinationLine;
                dataItem.IMCL_8x5x11.CountOfTotal = imcl.CountOfTotal;
                dataItem.IMCL_8x5x11.EntryPointLine = imcl.EntryPointLine;
                dataItem.IMCL_8x5x11.ExtraneousLine = imcl.ExtraneousLine;
                dataItem.IMCL_8x5x11.GrossWeight = imcl.GrossWeight;
                dataItem.IMCL_8x5x11.IMCL_Barcode = imcl.IMCL_Barcode;
                dataItem.IMCL_8x5x11.InHomeDateRange = imcl.InHomeDateRange;
                dataItem.IMCL_8x5x11.JobNumber = imcl.JobNumber;
                dataItem.IMCL_8x5x11.OriginMailerLine = imcl.OriginMailerLine;
                dataItem.IMCL_8x5x11.Packages = imcl.Packages;
                dataItem.IMCL_8x5x11.PalletNo = imcl.PalletNo;
                dataItem.IMCL_8x5x11.Pieces = imcl.Pieces;

                // A Containers element is only emitted when there is at least one container;
                // without it, item parsing never touches the Containers print field.
                if (imcl.Containers.Container.Count > 0)
                {
                    dataItem.IMCL_8x5x11.Containers = new TagGenRequestType.DataLocalType.ItemLocalType.IMCL_8x5x11LocalType.ContainersLocalType();
                   
                    foreach (var container in imcl.Containers.Container)
                    {
                        TagGenRequestType.DataLocalType.ItemLocalType.IMCL_8x5x11LocalType.ContainersLocalType.ContainerLocalType cl = new TagGenRequestType.DataLocalType.ItemLocalType.IMCL_8x5x11LocalType.ContainersLocalType.ContainerLocalType();
                        cl.ContainerCount = container.ContainerCount;
                        cl.ContainerDesc = container.ContainerDesc;
                        dataItem.IMCL_8x5x11.Containers.Container.Add(cl);
                    }
                }
                genTagRequest.Data.Item.Add(dataItem);
            }

            // Serialized and parsed back, as in CreateIMTLTags; GenTypeInfo IMCL_8x5x11 selects
            // the <IMCL_8x5x11> child of each item.
            XmlNode requestNode = this.GetRequestNode((genTagRequest).Untyped.ToString());

            List<Item> itemsData = this.GetTagsListFromXMLRequest(requestNode, imageInfo);

            foreach (Item item in itemsData)
            {
                this.SetDefaultValuesForTags(item.ItemTags, imageInfo);
                TagImageDrawer tagDrawer = new TagImageDrawer(imageInfo);
                Bitmap itemBitmap = tagDrawer.Draw(item);
                returnValue.Add(itemBitmap);
            }

            return returnValue;
        }

        /// <summary>
        /// Writes the bitmap into the trimmed folder, creating it if needed, under a fresh GUID
        /// name, so repeated saves never overwrite each other; for imageType "Png" the file is
        /// "&lt;guid&gt;.png".
        /// </summary>
        private void SaveImage(Bitmap image, string imageFolder, string imageType, Item item)
        {
            string folderPath = imageFolder.Trim();

            if (!Directory.Exists(folderPath))
            {
                Directory.CreateDirectory(folderPath);
            }

            string imageFileName = Guid.NewGuid().ToString() + "." + imageType.ToLower();
            string imagePath = Path.Combine(folderPath, imageFileName);

            // Enum.Parse ignores case here, so "png" matches ImageType.Png; a name that is not an
            // ImageType member throws ArgumentException before the null check is reached.
            ImageFormat imageFormat = daltebex.DABOX.BarCodeServiceLayer.BarCodeServiceLayer.ImageTypeToImageFormat((ImageType)Enum.Parse(typeof(ImageType), imageType, true));
            if (imageFormat == null)
            {
                throw new Exception("Unknown image format");
            }

            image.Save(imagePath, imageFormat);

            // Only the bare file name is recorded on the item, not the folder path; the response
            // echoes this name.
            item.ImageFileName = imageFileName;
        }
               
        /// <summary>
        /// A Dpi of 0 is what parsing stores for a missing or empty resolution, so it is rejected
        /// before any tag computes defaults from it. The message names the IMCL node even when the
        /// resolution came from another source.
        /// </summary>
        private void SetDefaultValuesForTags(List<TagElement> tagsList, ImageInfo imageInfo)
        {
            if (imageInfo.Dpi == 0)
            {
                throw new XMLParseException("'IMCLPrinterResolutionDPI' value not found");
            }

            foreach (TagElement tag in tagsList)
            {
                tag.SetDefaults(imageInfo);
            }
        }

        /// <summary>
        /// Produces one Data/Item/&lt;GenType&gt; element per item. The barcode value is always
        /// written under the name IMCL_Barcode whatever the generation type. The Job tag is renamed
        /// JobNumber to mirror the input. Other tags are named after their TagFields value, and all
        /// container tags are grouped into one Containers element after them, followed by
        /// GenImageFileName.
        /// </summary>
        private XmlDocument CreateResponseXml(List<Item> itemsData)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<TagGeneratorResponse>  </TagGeneratorResponse>");

            XmlElement root = doc.DocumentElement;

            XmlElement data = doc.CreateElement("Data");
            root.AppendChild(data);

            foreach (Item item in itemsData)
            {
                XmlElement itemElement = doc.CreateElement("Item");
                data.AppendChild(itemElement);

                XmlElement genNode = doc.CreateElement(item.GenType.ToString());
                itemElement.AppendChild(genNode);

                XmlElement barcodeValueNode = doc.CreateElement("IMCL_Barcode");
                barcodeValueNode.InnerText = item.BarcodeValue;
                genNode.AppendChild(barcodeValueNode);

                foreach (TagElement tag in item.ItemTags)
                {
                    XmlElement tagNode;

                    // Container tags can occur several times per item, so they are skipped here
                    // and written together below.
                    if (tag.Name != TagFields.Containers)
                    {
                        if (tag.Name == TagFields.Job)
                        {
                            tagNode = doc.CreateElement("JobNumber");
                        }
                        else { tagNode = doc.CreateElement(tag.Name.ToString()); }
                        tagNode.InnerText = tag.TagValue;
                        genNode.AppendChild(tagNode);
                    }
                }

                // An item that listed two containers holds two tags named Containers; they become
                // one Containers element with two Container children, each taking ContainerDesc
                // from TagValue and its own ContainerCount.
                List<TagElement> containersTagsList = item.ItemTags.Where(t => t.Name == TagFields.Containers).ToList();

                if (containersTagsList.Count > 0)
                {
                    XmlElement containers = doc.CreateElement("Containers");

                    foreach (TagElement containerTag in containersTagsList)
                    {
                        XmlElement containerElem = doc.CreateElement("Container");

                        XmlElement containerDesc = doc.CreateElement("ContainerDesc");
                        containerDesc.InnerText = containerTag.TagValue;
                        containerElem.AppendChild(containerDesc);

                        XmlElement containerCount = doc.CreateElement("ContainerCount");
                        containerCount.InnerText = containerTag.ContainerCount;
                        containerElem.AppendChild(containerCount);

                        containers.AppendChild(containerElem);
                    }
                    genNode.AppendChild(containers);
                }

                XmlElement imageFileName = doc.CreateElement("GenImageFileName");
                imageFileName.InnerText = item.ImageFileName;
                genNode.AppendChild(imageFileName);
            }

            return doc;
        }

        /// <summary>
        /// Loads the request with XmlResolver set to null, so no external DTDs or entities are
        /// fetched while parsing. Malformed XML makes LoadXml throw XmlException, which DoRequest
        /// turns into an error string.
        /// </summary>
        private XmlNode GetRequestNode(string xmlRequest)
        {
            XmlDocument reqDoc = new XmlDocument();
            reqDoc.XmlResolver = null;
            reqDoc.LoadXml(xmlRequest);

            XmlElement root = reqDoc.DocumentElement;

            if (root == null)
            {
                throw new XMLParseException("'TagGeneratorRequest' node not found");
            }

            return root;
        }

        /// <summary>
        /// Reads GenType first, parsed case-sensitively, because several ImageInfo children are
        /// applied only when they match that type. The request needs both GenType and ImageInfo
        /// child elements; a missing one makes the member access throw.
        /// </summary>
        private ImageInfo GetImageInfoFromXMLRequest(XmlNode requestNode)
        {
            ImageInfo imageInfo = new ImageInfo();

            XmlNode imageInfoNode = requestNode["ImageInfo"];

            string genTypeText = requestNode["GenType"].InnerText;
            imageInfo.GenTypeInfo = (GenType)Enum.Parse(typeof(GenType), genTypeText);

            foreach (XmlNode node in imageInfoNode.ChildNodes)
            {
                switch (node.Name)
                {
                    case "GenImageType":
                        imageInfo.GenImageType = node.InnerText;
                        break;
                    case "Rotate90":
                        // An empty value falls back to false or 0; a non-empty value that does not
                        // parse throws FormatException.
                        imageInfo.Rotate90 = string.IsNullOrEmpty(node.InnerText) ? false : bool.Parse(node.InnerText);
                        break;
                    // IMCLPrinterResolutionDPI applies to every generation type, whereas
                    // IMTLPrinterResolutionDPI applies only to IMTL. For an IMTL request, the
                    // later node in document order wins: IMCL 300 followed by IMTL 203 gives 203,
                    // while the reverse order gives 300.
                    case "IMCLPrinterResolutionDPI":
                        imageInfo.Dpi = string.IsNullOrEmpty(node.InnerText) ? 0 : int.Parse(node.InnerText);
                        break;
                    // X dimensions are parsed as int, though XDim is a double, so "15" works but
                    // "16.5" throws FormatException. For the NON_IM types none of these cases set
                    // XDim; CreateBarcodeXML assigns fixed values instead.
                    case "IMCLBarcodeXDim_8x5x11_Mils":
                        if (imageInfo.GenTypeInfo == GenType.IMCL_8x5x11)
                            imageInfo.XDim = string.IsNullOrEmpty(node.InnerText) ? 0 : int.Parse(node.InnerText);
                        break;
                    case "IMCLBarcodeXDim_4x7_Mils":
                        if (imageInfo.GenTypeInfo == GenType.IMCL_4x7)
                            imageInfo.XDim = string.IsNullOrEmpty(node.InnerText) ? 0 : int.Parse(node.InnerText);
                        break;
                    case "IMTLPrinterResolutionDPI":
                        if(imageInfo.GenTypeInfo==GenType.IMTL)
                            imageInfo.Dpi = string.IsNullOrEmpty(node.InnerText) ? 0 : int.Parse(node.InnerText);
                        break;
                    case "IMTLBarcodeXDim_Mils":
                        if(imageInfo.GenTypeInfo==GenType.IMTL)
                            imageInfo.XDim = string.IsNullOrEmpty(node.InnerText) ? 0 : int.Parse(node.InnerText);
                        break;
                    case "MailerAreaFontType":
                        imageInfo.MailerAreaFontType = node.InnerText;
                        break;
                    case "MailerAreaFontSize":
                        imageInfo.MailerAreaFontSize = string.IsNullOrEmpty(node.InnerText) ? 0 : int.Parse(node.InnerText);
                        break;
                }
            }

            return imageInfo;
        }

        /// <summary>
        /// Works in two passes. First it turns each PrintField into a TagElement template. Then,
        /// for each Data/Item that has a child named after the generation type, for example
        /// &lt;IMTL&gt;, it fills cloned templates from that child's elements; items without such a
        /// child are skipped without error.
        /// </summary>
        private List<Item> GetTagsListFromXMLRequest(XmlNode requestNode, ImageInfo imageInfo)
        {
            List<Item> itemsData = new List<Item>();

            List<TagElement> tagsList = new List<TagElement>();

            XmlElement printFields = requestNode["PrintFields"];

            if (printFields == null)
            {
                throw new XMLParseException("'PrintFields' node not found");
            }

            if (printFields.ChildNodes.Count == 0)
            {
                throw new XMLParseException("'PrintFields' node doesn't contain any child");
            }

            foreach (XmlNode node in printFields.ChildNodes)
            {
                if (node.Name == "PrintField")
                {
                    TagElement tag = new TagElement();

                    // Only properties whose names are in the list are set, each from the child
                    // element of the same name, parsed as bool, int, TagFields or kept as a
                    // string. A PrintField missing one of these children throws when its InnerText
                    // is read.
                    PropertyInfo[] tagProperties = tag.GetType().GetProperties();
                    string[] tagNamesList = { "Name", "Bold", "FontType", "FontSize", "Show" };
                    foreach (PropertyInfo tagProp in tagProperties)
                    {
                        if (tagNamesList.Contains(tagProp.Name))
                        {
                            if (tagProp.PropertyType == typeof(bool))
                                tagProp.SetValue(tag, bool.Parse(node[tagProp.Name].InnerText), null);
                            else if (tagProp.PropertyType == typeof(int))
                                tagProp.SetValue(tag, int.Parse(node[tagProp.Name].InnerText), null);
                            else if (tagProp.PropertyType == typeof(TagFields))
                                tagProp.SetValue(tag, (TagFields)Enum.Parse(typeof(TagFields), node[tagProp.Name].InnerText), null);
                            else
                                tagProp.SetValue(tag, node[tagProp.Name].InnerText, null);
                        }
                    }

                    tagsList.Add(tag);
                }
            }

            XmlElement data = requestNode["Data"];

            if (data == null)
            {
                throw new XMLParseException("'Data' node not found");
            }

            foreach (XmlNode node in data.ChildNodes)
            {
                if (node.Name == "Item")
                {
                    XmlNode genNode = node[imageInfo.GenTypeInfo.ToString()];

                    if (genNode != null)
                    {
                        Item item = new Item();
                        List<TagElement> itemTagsList = new List<TagElement>();

                        foreach (TagElement t in tagsList)
                        {
                            // Cloning gives each item its own tag objects; without it, the
                            // TagValue set for one item would carry into the next.
                            itemTagsList.Add((TagElement)t.Clone());
                        }

                        item.GenType = imageInfo.GenTypeInfo;

                        foreach (XmlNode itemNode in genNode.ChildNodes)
                        {
                            TagElement tagItem = null;

                            // Comment nodes are skipped because "#comment" is not a TagFields name
                            // and would make Enum.Parse throw.
                            if (itemNode.Name == "#comment") continue;

                            //checking for 'Containers' node
                            if (itemNode.Name == "Containers" && itemNode.ChildNodes.Count > 0)
                            {
                                // The first container fills the template Containers tag. Each
                                // further container is a clone of that tag, so it keeps the font
                                // settings, and is appended; N containers therefore yield N
                                // Containers tags. This requires a Containers print field to
                                // exist.
                                tagItem = itemTagsList.Where(t => t.Name == TagFields.Containers).FirstOrDefault();

                                for (int i = 0; i < itemNode.ChildNodes.Count; i++)
                                {
                                    if (i == 0)
                                    {
                                        tagItem.TagValue = itemNode.ChildNodes[0]["ContainerDesc"].InnerText;
                                        tagItem.ContainerCount = itemNode.ChildNodes[0]["ContainerCount"].InnerText;
                                    }
                                    else
                                    {
                                        var newCountainerTag = tagItem.Clone() as TagElement;
                                        newCountainerTag.TagValue = itemNode.ChildNodes[i]["ContainerDesc"].InnerText;
                                        newCountainerTag.ContainerCount = itemNode.ChildNodes[i]["ContainerCount"].InnerText;
                                        itemTagsList.Add(newCountainerTag);
                                    }
                                }
                                continue;
                            }

                            //checking for barcode nodes
                            if (itemNode.Name == "IMCL_Barcode" || itemNode.Name == "FAST3of9_Barcode" || itemNode.Name == "IMTL_Barcode" || itemNode.Name == "TwoOfFive_Barcode")
                            {
                                item.Barcode = this.CreateBarcodeXML(itemNode, imageInfo);
                                item.BarcodeValue = itemNode.InnerText;
                                continue;
                            }

                            //checking for 'JobNumber' node
                            if (itemNode.Name == "JobNumber")
                            {
                                tagItem = itemTagsList.Where(t => t.Name == TagFields.Job).FirstOrDefault();
                            }
                            else
                            {
                                //finding out the correct tag from the tagList according to the node Name
                                TagFields tagName = (TagFields)Enum.Parse(typeof(TagFields), itemNode.Name);
                                tagItem = itemTagsList.Where(t => t.Name == tagName).FirstOrDefault();
                            }

                            if (tagItem != null)
                            {
                                tagItem.TagValue = itemNode.InnerText;
                            }

                        }
                        // Print fields the item supplied no element for still have a null TagValue
                        // and are dropped here. An empty element gives "" rather than null, so its
                        // tag is kept.
                        itemTagsList.RemoveAll(e => e.TagValue == null);

                        item.ItemTags = itemTagsList;
                        itemsData.Add(item);
                    }
                }
            }

            return itemsData;
        }

        /// <summary>
        /// Builds the BarcodeRequest XML for this item. The drawer unit is thousandths of an inch,
        /// so barcodeHeight 1020 means 1.02 inches; the X dimension in mils is on the same scale.
        /// For the NON_IM types this method also overwrites XDim on the shared ImageInfo, and every
        /// later use of that instance, including drawing, sees the new value.
        /// </summary>
        private XmlDocument CreateBarcodeXML(XmlNode barcodeNode, ImageInfo imageInfo)
        {
            string barcodeString;
            if (imageInfo.GenTypeInfo == GenType.IMCL_4x7 || imageInfo.GenTypeInfo == GenType.IMCL_8x5x11)
            {
                // IMCL values get a fixed marker prefix before encoding; other types pass the node
                // text unchanged.
                barcodeString = "&#202;" + barcodeNode.InnerText;
            }
            else
            {
                barcodeString = barcodeNode.InnerText;
            }

            XmlDocument doc = new XmlDocument();
            doc.LoadXml(@"<BarcodeRequest showText=""false"" rotateFlip=""RotateNoneFlipNone"" > </BarcodeRequest>");

            XmlElement root = doc.DocumentElement;

            XmlElement textNode = doc.CreateElement("Text");
            XmlElement textValueNode = doc.CreateElement("Value");
            textValueNode.InnerText = barcodeString;
            textNode.AppendChild(textValueNode);

            XmlElement fontNode = doc.CreateElement("Font");
            fontNode.SetAttribute("FontStyle", "Regular");
            fontNode.SetAttribute("Size", "10");
            fontNode.SetAttribute("FamilyName", "Microsoft Sans Serif");
            textNode.AppendChild(fontNode);
            root.AppendChild(textNode);

            XmlElement drawerNode = doc.CreateElement("Drawer");
            drawerNode.SetAttribute("unit", "Inch1000s");

            // IMCL types use Code 128 set B, which covers alphanumeric text, while IMTL uses set
            // C, which packs digit pairs. A generation type with no case here gets no barcodetype
            // attribute and keeps its parsed XDim.
            switch (imageInfo.GenTypeInfo)
            {
                case GenType.IMCL_8x5x11:
                case GenType.IMCL_4x7:
                    root.SetAttribute("useCheckCode", "true");
                    root.SetAttribute("barcodetype", "Code128");
                    root.SetAttribute("code128", "B");
                    drawerNode.SetAttribute("barcodeHeight", "1020");
                    break;
                case GenType.IMTL:
                    root.SetAttribute("useCheckCode", "true");
                    root.SetAttribute("barcodetype", "Code128");
                    root.SetAttribute("code128", "C");
                    drawerNode.SetAttribute("barcodeHeight", "725");
                    imageInfo.XDim = imageInfo.XDim;
                    break;
                case GenType.NON_IM_PALLET: //Code39
                    root.SetAttribute("useCheckCode", "true");
                    root.SetAttribute("barcodetype", "Code39");
                    drawerNode.SetAttribute("barcodeHeight", "1500");
                    // Overwrites the shared ImageInfo, so any X dimension given in the request is
                    // replaced by 21 for this type.
                    imageInfo.XDim = 21;
                    break;
                case GenType.NON_IM_TRAY: // Interleaved 2 of 5
                    root.SetAttribute("useCheckCode", "false");
                    root.SetAttribute("barcodetype", "Code25Interleaved");
                    drawerNode.SetAttribute("barcodeHeight", "700");
                    imageInfo.XDim = 14;
                    break;
            }

            XmlElement resolutionNode = doc.CreateElement("Resolution");
            // The same Dpi is used for both axes, and below, XDim sets both module height and
            // width.
            resolutionNode.SetAttribute("height", imageInfo.Dpi.ToString());
            resolutionNode.SetAttribute("width", imageInfo.Dpi.ToString());
            drawerNode.AppendChild(resolutionNode);

            XmlElement dimensionNode = doc.CreateElement("Dimension");
            dimensionNode.SetAttribute("height", imageInfo.XDim.ToString());
            dimensionNode.SetAttribute("width", imageInfo.XDim.ToString());
            drawerNode.AppendChild(dimensionNode);

            // A zero quiet zone means no margin is added on either side of the bars.
            XmlElement quiteZoneNode = doc.CreateElement("QuiteZone");
            quiteZoneNode.SetAttribute("height", "0");
            quiteZoneNode.SetAttribute("width", "0");
            drawerNode.AppendChild(quiteZoneNode);

            root.AppendChild(drawerNode);

            return doc;
        }
    }
}
