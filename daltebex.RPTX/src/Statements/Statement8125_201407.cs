/*
 * Renders the 201407 version of the 8125 statement from page-one data and an optional barcode.
 * CreateStatement stores the request, builds the output names, and gives a StatementAdapter page
 * one, no attachment node, the 2014 static 8125 layout, an empty CompositeReport and the image
 * from GetBarcode. GetBarcode depends on _page1, so the request must be stored first.
 */
using System;
using System.Drawing;
using System.IO;
using System.Xml.Linq;
using daltebex.DABOX.BarCodeServiceLayer;
using daltebex.RPTX.Properties;
using wbXMLRequest;

namespace daltebex.RPTX.Statements
{

    /// <summary>
    /// Generates the xps document for 8125 form for USPS 
    /// base on the XmlRequest passed. 
    /// </summary>
    public class Statement8125_201407 : StatementBase<GenerateStatementRequest8125Type_201407>
    {
        /// <summary>
        /// Generates the XPS file
        /// </summary>
        /// <param name="request">The form request</param>
        /// <returns>The location of the post script (pdf) file</returns>
        public override string CreateStatement(wbXMLRequest.wbNPS.StatementMgrLocalType request)
        {
            _request = request.GenerateStatementRequest8125_201407;
            _statementType = request.StatementType;

            _page1 = _request.Untyped;

            // The prefix is Report_8125_ plus a 12-hour timestamp and a 32-digit hyphen-free GUID.
            // For 16:20:00 on 1 July 2014 it reads Report_8125_2014-07-01_04_20_00_ followed by
            // the digits.
            string outputFilePrefix = System.IO.Path.Combine(request.StatementFilePath,
                string.Format("Report_8125_{0:yyyy-MM-dd_hh_mm_ss}_{1}",
                DateTime.Now, Guid.NewGuid().ToString().Replace("-", "")));

            String outPdfFile = String.Format("{0}.pdf", outputFilePrefix);
            String outxpsFile = String.Format("{0}.xps", outputFilePrefix);

            if (_request != null)
            {
                if (_page1 != null)
                {
                    // GetBarcode runs inside the object initializer, after the adapter exists and
                    // before CreateStatement(true). A missing or empty Barcode element leaves
                    // BarcodeImage128 null.
                    StatementAdapter startContent = new StatementAdapter(outxpsFile, _page1, null, Resource_201409.StaticContent8125_2014, new CompositeReport()) { BarcodeImage128 = GetBarcode() };
                    startContent.CreateStatement(true);
                    return outPdfFile;
                }
                else throw new Exception("Page1 Form is a required node.");
            }
            else throw new Exception("Root node not found.");

        }

        /// <summary>
        /// Yields null when page one has no Barcode element or its text is empty. Otherwise it
        /// returns the bitmap decoded by the barcode service from a Code128 request built around
        /// that text.
        /// </summary>
        private Bitmap GetBarcode()
        {
            Bitmap image = null;
            XElement _barcode = _page1.Element("Barcode");

            // Both a missing element and an empty one, such as <Barcode></Barcode>, skip the
            // service call entirely.
            if (_barcode != null && !string.IsNullOrEmpty(_barcode.Value))
            {
                string barCodeData = _barcode.Value;

                // The barcode settings are Code128 subset B, a check code, no printed text and no
                // rotation. The Text/Value element holds the page-one barcode string, and the
                // drawer settings are fixed literals.
                XElement barCodeRequest = new XElement("BarcodeRequest",
                          new XAttribute("useCheckCode", true),
                          new XAttribute("showText", "false"),
                          new XAttribute("rotateFlip", "RotateNoneFlipNone"),
                          new XAttribute("barcodetype", "Code128"),
                          new XAttribute("code128", "B"),
                          //GlobalAffectingData
                          new XElement("Text",
                                      new XElement("Value", barCodeData),
                                      new XElement("Font", new XAttribute("FontStyle", "Regular"),
                                                           new XAttribute("Size", "10"),
                                                           new XAttribute("FamilyName", "Microsoft Sans Serif"))),
                          // Global Dimensional Data
                          new XElement("Drawer", new XAttribute("unit", "Inch1000s"),
                                                           new XAttribute("barcodeHeight", 750),
                                                 new XElement("Resolution", new XAttribute("height", 96),
                                                                            new XAttribute("width", 96)),
                                                 new XElement("Dimension", new XAttribute("height", 13.3333333333333),
                                                                           new XAttribute("width", 13.3333333333333)),
                                                 new XElement("QuiteZone", new XAttribute("height", 0),
                                                                           new XAttribute("width", 0))
                      ));

                BarCodeServiceLayer barCodeService = new BarCodeServiceLayer();
                // XElement writes & as "&amp;". Removing "amp;" leaves a bare & in the string sent
                // to the barcode service.
                string requestString = barCodeRequest.ToString().Replace("amp;", "");
                // A value such as X&Y leaves ToString as X&amp;Y and is sent as X&Y once "amp;" is
                // stripped.
                var barcodeResult = barCodeService.RestoreBarcodeFromXML(requestString);
                // The bitmap returned here becomes the adapter's BarcodeImage128.
                image = barcodeResult.GetBarcode();
            }

            return image;
        }

    }
}
