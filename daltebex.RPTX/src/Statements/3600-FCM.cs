/*
 * Builds the 3600-FCM statement in four layouts, one class each; they differ in the static-content
 * resource, the part-description resources, the adapter and Part types they create, and the
 * footer's form version. CreateStatement reads the request's page-1 and attachment XML and makes a
 * timestamped, GUID-suffixed base file name. It then hands the static content and the report from
 * GetDynamicContent to an adapter that is given the .xps path. GetDynamicContent appends to the
 * shared _cr report in a fixed order: parts A, B, C, D and S when their page-1 flags are set, then
 * spoilage, spoilage details, the last table and user notes when present. Each helper parses an
 * XML description into a Part, which draws one section onto _cr. GetDynamicContent and
 * GetPageHeaderFooterContents read _request, which these classes assign only in CreateStatement.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using daltebex.RPTX.Properties;
using daltebex.RPTX.Statements.PS3700;
using wbXMLRequest;
using static wbXMLRequest.wbNPS;

namespace daltebex.RPTX.Statements
{
    /// <summary>
    /// Layout with the _201801 static content: parts A and D use the 201701 descriptions, and B, C
    /// and S use the 201801 ones, drawn with StatementAdapter and Part.
    /// </summary>
    public class Statement3600FCM_201801 : StatementBase<GenerateStatementRequest3600FCMType_201504>
    {
        /// <summary>
        /// Returns the .pdf path, which shares its directory and base name with the .xps path given
        /// to the adapter. Throws when the page-1 XML is missing.
        /// </summary>
        public override string CreateStatement(StatementMgrLocalType request)
        {
            // _request is kept in a field because GetDynamicContent and
            // GetPageHeaderFooterContents read it instead of taking a parameter, so it has to be
            // assigned before either runs.
            _request = request.GenerateStatementRequest3600FCM_201504;
            _statementType = request.StatementType;

            // _page1 is the untyped page-1 XML; it is what the required-node check below tests and
            // what the adapter receives.
            _page1 = _request.Page1Data.Untyped;
            XElement attachment = _request.Attachment.Untyped;
            // hh is a 12-hour field with no AM/PM marker, so at 14:07:09 the time part reads
            // 02_07_09, the same as at 02:07:09. The hyphen-free GUID adds 32 hex digits, and that
            // keeps two names made in the same second apart.
            string fileNameUID = string.Format("Report_3600FCM_{0:yyyy-MM-dd_hh_mm_ss}_{1}",DateTime.Now,Guid.NewGuid().ToString().Replace("-",""));
            // Both paths come from the same fileNameUID inside StatementFilePath and differ only
            // in their extension.
            String pdfFileName = string.Format("{0}.pdf", Path.Combine(request.StatementFilePath, fileNameUID));
            String xpsFileName = string.Format("{0}.xps", Path.Combine(request.StatementFilePath, fileNameUID));

            string StaticContent = Resource_201801.StaticContent3600FCM_201801;

            if (_request != null)
            {
                if (_page1 != null)
                {
                    // GetDynamicContent runs while the constructor arguments are evaluated. All
                    // sections are therefore appended to _cr before any barcode or stamp setting
                    // below is made.
                    StatementAdapter adapter = new StatementAdapter(xpsFileName, _page1, attachment, StaticContent, GetDynamicContent());
                    {
                        // The constructor call already ended with a semicolon, so these braces are
                        // an ordinary statement block, not an object initializer. The barcode
                        // element name and its 485, 60 position are assigned after construction
                        // and before Set2DBarcode is called.
                        adapter.barcode2DElement = "CustomBarcodeDataCode128";
                        adapter.barcode2DElementX = 485;
                        adapter.barcode2DElementY = 60;
                    };
                    adapter.Set2DBarcode();
                    adapter.RoundStampXOffset = 70;
                    adapter.RoundStampYOffset = -20;
                    adapter.CreateStatement(true);

                    return pdfFileName;
                }
                else
                {
                    // Reached when the request has no page-1 XML. Nothing has been built at this
                    // point, because GetDynamicContent is only called inside the adapter
                    // construction above.
                    throw new Exception("Page1 Form is a required node.");
                }
            }
            else
            {
                throw new Exception("Root node not found.");
            }
        }
        /// <summary>
        /// Appends each populated section to _cr and returns that report. The order of the calls
        /// below is the order in which sections are handed to _cr. A section whose flag is false or
        /// whose data is null is skipped entirely.
        /// </summary>
        protected override CompositeReport GetDynamicContent()
        {
            if (_request.Page1Data.SectionIsPopulatedA)
            {
                // The letter must equal a part's Code after upper-casing. The description string
                // is parsed as XML inside GeneratePart.
                GeneratePart("A", Resource_201701.PS3600fcmPartADescription);
            }

            if (_request.Page1Data.SectionIsPopulatedB)
            {
                GeneratePart("B", Resource_201801.PS3600fcmPartBDescription);
            }

            if (_request.Page1Data.SectionIsPopulatedC)
            {
                GeneratePart("C", Resource_201801.PS3600fcmPartCDescription);
            }

            if (_request.Page1Data.SectionIsPopulatedD)
            {
                GeneratePart("D", Resource_201701.PS3600fcmPartDDescription);
            }

            if (_request.Page1Data.SectionIsPopulatedS)
            {
                GeneratePart("S", Resource_201801.PS3600fcmPartSDescription);
            }

            // Spoilage and spoilage details use the 201401 descriptions in every class in this
            // file.
            if (_request.Attachment.Spoilage != null)
            {
                AddSpoilage();
            }

            if (_request.Attachment.SpoilageDetail != null)
            {
                AddSpoilageDetails();
            }
            //Last Table

            if (_request.LastTable != null)
            {
                AddLastTable();
            }
            //user note
            if (_request.Attachment.UserNotes != null)
            {
                // User notes go to _cr through AddText directly rather than through a Part, and
                // they are the last item appended.
                _cr.AddText(_request.Attachment.UserNotes);
            }

            return _cr;
        }
        /// <summary>
        /// Unlike the other helpers, this one does not assign the value DrawLastTable returns back
        /// to _cr, so _cr keeps referring to the instance that was passed in.
        /// </summary>
        private void AddLastTable()
        {
            // LastTableDescription comes from the general Properties resources rather than a dated
            // resource class.
            Part part = new Part()
            {
                Untyped = XElement.Parse(Resources.LastTableDescription)
            };

            part.DrawLastTable(_cr, _request.LastTable);
        }
        private void AddSpoilageDetails()
        {
            Part part = new Part();
            part.Untyped = XElement.Parse(Resource_201401.PS3600fcmSpoilageDetails);

            // Each Draw call receives the current _cr and its result replaces _cr. Sections drawn
            // later are added to whatever report this one returns.
            _cr = part.DrawSpoilageDetails(_cr, _request.Attachment.SpoilageDetail);
        }
        private void AddSpoilage()
        {
            Part part = new Part();
            part.Untyped = XElement.Parse(Resource_201401.PS3600fcmSpoilage);

            _cr = part.DrawSpoilage(_cr, _request.Attachment.Spoilage);
        }

        /// <summary>
        /// partIndex is one of A, B, C, D or S, and partDescription is the XML string for that
        /// part's layout.
        /// </summary>
        private void GeneratePart(string partIndex, string partDescription)
        {
            // Codes are upper-cased before comparison, so a part coded a matches A. If Codes
            // repeat, the first match wins, and when no part has the code, null is passed on to
            // DrawPart. Each Code examined before a match must be non-null, because ToUpper is
            // called on it.
            PS3700PartType partType = _request.Attachment.Parts.Part.Where(p => p.Code.ToUpper() == partIndex).FirstOrDefault();

            Part part2 = new Part();
            // RowsWithDataOnly is set only for lettered parts, never for spoilage or the last
            // table, and it is in place before DrawPart runs.
            part2.RowsWithDataOnly = true;
            part2.Untyped = XElement.Parse(partDescription);

            _cr = part2.DrawPart(_cr, partType, _request.Attachment.HeaderInfo);
        }
        /// <summary>
        /// PrintedBy takes FooterInfo.Version, and no instructions page is requested. This method
        /// dereferences _request, which is assigned in CreateStatement.
        /// </summary>
        protected override PageHeaderFooterContents GetPageHeaderFooterContents()
        {
            return new PageHeaderFooterContents()
            {
                hasInstructionsPage = false,
                FormName = "3600-FCM",
                FormVersion = "January 2018",
                PrintedBy = _request.Attachment.FooterInfo.Version,
                Info1 = _request.Attachment.FooterInfo.Info1,
                Info2 = _request.Attachment.FooterInfo.Info2
            };
        }
    }

    /// <summary>
    /// Same flow as the _201801 class, with the 201901 static content and a 201901 description for
    /// part C. Parts A and D still use 201701, and B and S use 201801.
    /// </summary>
    public class Statement3600FCM_201901 : StatementBase<GenerateStatementRequest3600FCMType_201504>
    {
        public override string CreateStatement(StatementMgrLocalType request)
        {
            _request = request.GenerateStatementRequest3600FCM_201504;
            _statementType = request.StatementType;

            _page1 = _request.Page1Data.Untyped;
            XElement attachment = _request.Attachment.Untyped;
            string fileNameUID = string.Format("Report_3600FCM_{0:yyyy-MM-dd_hh_mm_ss}_{1}", DateTime.Now, Guid.NewGuid().ToString().Replace("-", ""));
            String pdfFileName = string.Format("{0}.pdf", Path.Combine(request.StatementFilePath, fileNameUID));
            String xpsFileName = string.Format("{0}.xps", Path.Combine(request.StatementFilePath, fileNameUID));

            // Only this resource and the part C description differ from the _201801 class. Any
            // change to the shared steps has to be repeated in each class here.
            string StaticContent = Resource_201901.StaticContent3600FCM_201901;

            if (_request != null)
            {
                if (_page1 != null)
                {
                    StatementAdapter adapter = new StatementAdapter(xpsFileName, _page1, attachment, StaticContent, GetDynamicContent());
                    {
                        adapter.barcode2DElement = "CustomBarcodeDataCode128";
                        adapter.barcode2DElementX = 485;
                        adapter.barcode2DElementY = 60;
                    };
                    adapter.Set2DBarcode();
                    adapter.RoundStampXOffset = 70;
                    adapter.RoundStampYOffset = -20;
                    // CreateStatement(true) is the last adapter call and comes after the barcode
                    // and round-stamp settings.
                    adapter.CreateStatement(true);

                    return pdfFileName;
                }
                else
                {
                    throw new Exception("Page1 Form is a required node.");
                }
            }
            else
            {
                throw new Exception("Root node not found.");
            }
        }
        protected override CompositeReport GetDynamicContent()
        {
            if (_request.Page1Data.SectionIsPopulatedA)
            {
                GeneratePart("A", Resource_201701.PS3600fcmPartADescription);
            }

            if (_request.Page1Data.SectionIsPopulatedB)
            {
                GeneratePart("B", Resource_201801.PS3600fcmPartBDescription);
            }

            if (_request.Page1Data.SectionIsPopulatedC)
            {
                // Part C is the only section that moves to a 201901 description in this layout.
                GeneratePart("C", Resource_201901.PS3600fcmPartCDescription);
            }

            if (_request.Page1Data.SectionIsPopulatedD)
            {
                GeneratePart("D", Resource_201701.PS3600fcmPartDDescription);
            }

            if (_request.Page1Data.SectionIsPopulatedS)
            {
                GeneratePart("S", Resource_201801.PS3600fcmPartSDescription);
            }

            if (_request.Attachment.Spoilage != null)
            {
                AddSpoilage();
            }

            if (_request.Attachment.SpoilageDetail != null)
            {
                AddSpoilageDetails();
            }
            //Last Table

            if (_request.LastTable != null)
            {
                AddLastTable();
            }
            //user note
            if (_request.Attachment.UserNotes != null)
            {
                _cr.AddText(_request.Attachment.UserNotes);
            }

            return _cr;
        }
        private void AddLastTable()
        {
            Part part = new Part()
            {
                Untyped = XElement.Parse(Resources.LastTableDescription)
            };

            part.DrawLastTable(_cr, _request.LastTable);
        }
        private void AddSpoilageDetails()
        {
            Part part = new Part();
            part.Untyped = XElement.Parse(Resource_201401.PS3600fcmSpoilageDetails);

            _cr = part.DrawSpoilageDetails(_cr, _request.Attachment.SpoilageDetail);
        }
        private void AddSpoilage()
        {
            Part part = new Part();
            part.Untyped = XElement.Parse(Resource_201401.PS3600fcmSpoilage);

            _cr = part.DrawSpoilage(_cr, _request.Attachment.Spoilage);
        }

        private void GeneratePart(string partIndex, string partDescription)
        {
            PS3700PartType partType = _request.Attachment.Parts.Part.Where(p => p.Code.ToUpper() == partIndex).FirstOrDefault();

            Part part2 = new Part();
            part2.RowsWithDataOnly = true;
            part2.Untyped = XElement.Parse(partDescription);

            _cr = part2.DrawPart(_cr, partType, _request.Attachment.HeaderInfo);
        }
        /// <summary>
        /// Only FormVersion differs from the _201801 footer.
        /// </summary>
        protected override PageHeaderFooterContents GetPageHeaderFooterContents()
        {
            return new PageHeaderFooterContents()
            {
                hasInstructionsPage = false,
                FormName = "3600-FCM",
                FormVersion = "January 2019",
                PrintedBy = _request.Attachment.FooterInfo.Version,
                Info1 = _request.Attachment.FooterInfo.Info1,
                Info2 = _request.Attachment.FooterInfo.Info2
            };
        }
    }
    /// <summary>
    /// All five part descriptions and the static content come from the 202001 resources, and
    /// drawing switches to StatementAdapter_2020 and Part_2020.
    /// </summary>
    public class Statement3600FCM_202001 : StatementBase<GenerateStatementRequest3600FCMType_201504>
    {
        public override string CreateStatement(StatementMgrLocalType request)
        {
            _request = request.GenerateStatementRequest3600FCM_201504;
            _statementType = request.StatementType;

            _page1 = _request.Page1Data.Untyped;
            XElement attachment = _request.Attachment.Untyped;
            string fileNameUID = string.Format("Report_3600FCM_{0:yyyy-MM-dd_hh_mm_ss}_{1}", DateTime.Now, Guid.NewGuid().ToString().Replace("-", ""));
            String pdfFileName = string.Format("{0}.pdf", Path.Combine(request.StatementFilePath, fileNameUID));
            String xpsFileName = string.Format("{0}.xps", Path.Combine(request.StatementFilePath, fileNameUID));

            string StaticContent = Resource_202001.StaticContent3600FCM_202001;

            if (_request != null)
            {
                if (_page1 != null)
                {
                    // StatementAdapter_2020 takes the same constructor arguments and the same
                    // barcode and stamp settings as StatementAdapter in the earlier classes.
                    StatementAdapter_2020 adapter = new StatementAdapter_2020(xpsFileName, _page1, attachment, StaticContent, GetDynamicContent());
                    {
                        adapter.barcode2DElement = "CustomBarcodeDataCode128";
                        adapter.barcode2DElementX = 485;
                        adapter.barcode2DElementY = 60;
                    };
                    adapter.Set2DBarcode();
                    adapter.RoundStampXOffset = 70;
                    adapter.RoundStampYOffset = -20;
                    adapter.CreateStatement(true);

                    return pdfFileName;
                }
                else
                {
                    throw new Exception("Page1 Form is a required node.");
                }
            }
            else
            {
                throw new Exception("Root node not found.");
            }
        }
        protected override CompositeReport GetDynamicContent()
        {
            if (_request.Page1Data.SectionIsPopulatedA)
            {
                // From this layout on, every part description comes from the same dated resource
                // class as the static content.
                GeneratePart("A", Resource_202001.PS3600fcmPartADescription);
            }

            if (_request.Page1Data.SectionIsPopulatedB)
            {
                GeneratePart("B", Resource_202001.PS3600fcmPartBDescription);
            }

            if (_request.Page1Data.SectionIsPopulatedC)
            {
                GeneratePart("C", Resource_202001.PS3600fcmPartCDescription);
            }

            if (_request.Page1Data.SectionIsPopulatedD)
            {
                GeneratePart("D", Resource_202001.PS3600fcmPartDDescription);
            }

            if (_request.Page1Data.SectionIsPopulatedS)
            {
                GeneratePart("S", Resource_202001.PS3600fcmPartSDescription);
            }

            if (_request.Attachment.Spoilage != null)
            {
                AddSpoilage();
            }

            if (_request.Attachment.SpoilageDetail != null)
            {
                AddSpoilageDetails();
            }
            //Last Table

            if (_request.LastTable != null)
            {
                AddLastTable();
            }
            //user note
            if (_request.Attachment.UserNotes != null)
            {
                _cr.AddText(_request.Attachment.UserNotes);
            }

            return _cr;
        }
        private void AddLastTable()
        {
            // Here and in the helpers below, a Part_2020 is stored in a Part-typed variable, so
            // the calls made through it bind to members declared on Part.
            Part part = new Part_2020()
            {
                Untyped = XElement.Parse(Resources.LastTableDescription)
            };

            part.DrawLastTable(_cr, _request.LastTable);
        }
        private void AddSpoilageDetails()
        {
            Part part = new Part_2020();
            // Spoilage descriptions stay on the 201401 resources even though drawing now uses
            // Part_2020.
            part.Untyped = XElement.Parse(Resource_201401.PS3600fcmSpoilageDetails);

            _cr = part.DrawSpoilageDetails(_cr, _request.Attachment.SpoilageDetail);
        }
        private void AddSpoilage()
        {
            Part part = new Part_2020();
            part.Untyped = XElement.Parse(Resource_201401.PS3600fcmSpoilage);

            _cr = part.DrawSpoilage(_cr, _request.Attachment.Spoilage);
        }

        private void GeneratePart(string partIndex, string partDescription)
        {
            PS3700PartType partType = _request.Attachment.Parts.Part.Where(p => p.Code.ToUpper() == partIndex).FirstOrDefault();

            Part part2 = new Part_2020();
            part2.RowsWithDataOnly = true;
            part2.Untyped = XElement.Parse(partDescription);

            _cr = part2.DrawPart(_cr, partType, _request.Attachment.HeaderInfo);
        }
        protected override PageHeaderFooterContents GetPageHeaderFooterContents()
        {
            return new PageHeaderFooterContents()
            {
                hasInstructionsPage = false,
                FormName = "3600-FCM",
                FormVersion = "January 2020",
                PrintedBy = _request.Attachment.FooterInfo.Version,
                Info1 = _request.Attachment.FooterInfo.Info1,
                Info2 = _request.Attachment.FooterInfo.Info2
            };
        }
    }

    /// <summary>
    /// Same structure as the _202001 class, with the static content and all part descriptions taken
    /// from the 202101 resources.
    /// </summary>
    public class Statement3600FCM_202101 : StatementBase<GenerateStatementRequest3600FCMType_201504>
    {
        public override string CreateStatement(StatementMgrLocalType request)
        {
            _request = request.GenerateStatementRequest3600FCM_201504;
            _statementType = request.StatementType;

            _page1 = _request.Page1Data.Untyped;
            XElement attachment = _request.Attachment.Untyped;
            string fileNameUID = string.Format("Report_3600FCM_{0:yyyy-MM-dd_hh_mm_ss}_{1}", DateTime.Now, Guid.NewGuid().ToString().Replace("-", ""));
            String pdfFileName = string.Format("{0}.pdf", Path.Combine(request.StatementFilePath, fileNameUID));
            String xpsFileName = string.Format("{0}.xps", Path.Combine(request.StatementFilePath, fileNameUID));

            // Only the resource class changes here; the adapter and drawing types are the same as
            // in the _202001 class.
            string StaticContent = Resource_202101.StaticContent3600FCM_202101;

            if (_request != null)
            {
                if (_page1 != null)
                {
                    StatementAdapter_2020 adapter = new StatementAdapter_2020(xpsFileName, _page1, attachment, StaticContent, GetDynamicContent());
                    {
                        adapter.barcode2DElement = "CustomBarcodeDataCode128";
                        adapter.barcode2DElementX = 485;
                        adapter.barcode2DElementY = 60;
                    };
                    adapter.Set2DBarcode();
                    adapter.RoundStampXOffset = 70;
                    adapter.RoundStampYOffset = -20;
                    adapter.CreateStatement(true);

                    return pdfFileName;
                }
                else
                {
                    throw new Exception("Page1 Form is a required node.");
                }
            }
            else
            {
                throw new Exception("Root node not found.");
            }
        }
        protected override CompositeReport GetDynamicContent()
        {
            if (_request.Page1Data.SectionIsPopulatedA)
            {
                GeneratePart("A", Resource_202101.PS3600fcmPartADescription);
            }

            if (_request.Page1Data.SectionIsPopulatedB)
            {
                GeneratePart("B", Resource_202101.PS3600fcmPartBDescription);
            }

            if (_request.Page1Data.SectionIsPopulatedC)
            {
                GeneratePart("C", Resource_202101.PS3600fcmPartCDescription);
            }

            if (_request.Page1Data.SectionIsPopulatedD)
            {
                GeneratePart("D", Resource_202101.PS3600fcmPartDDescription);
            }

            if (_request.Page1Data.SectionIsPopulatedS)
            {
                GeneratePart("S", Resource_202101.PS3600fcmPartSDescription);
            }

            if (_request.Attachment.Spoilage != null)
            {
                AddSpoilage();
            }

            if (_request.Attachment.SpoilageDetail != null)
            {
                AddSpoilageDetails();
            }
            //Last Table

            if (_request.LastTable != null)
            {
                AddLastTable();
            }
            //user note
            if (_request.Attachment.UserNotes != null)
            {
                _cr.AddText(_request.Attachment.UserNotes);
            }

            return _cr;
        }
        private void AddLastTable()
        {
            // The Part type is written with its full PS3700 namespace, but the object built is
            // still a Part_2020.
            daltebex.RPTX.Statements.PS3700.Part part = new Part_2020()
            {
                Untyped = XElement.Parse(Resources.LastTableDescription)
            };

            part.DrawLastTable(_cr, _request.LastTable);
        }
        private void AddSpoilageDetails()
        {
            daltebex.RPTX.Statements.PS3700.Part part = new Part_2020();
            part.Untyped = XElement.Parse(Resource_201401.PS3600fcmSpoilageDetails);

            _cr = part.DrawSpoilageDetails(_cr, _request.Attachment.SpoilageDetail);
        }
        private void AddSpoilage()
        {
            daltebex.RPTX.Statements.PS3700.Part part = new Part_2020();
            part.Untyped = XElement.Parse(Resource_201401.PS3600fcmSpoilage);

            _cr = part.DrawSpoilage(_cr, _request.Attachment.Spoilage);
        }

        private void GeneratePart(string partIndex, string partDescription)
        {
            PS3700PartType partType = _request.Attachment.Parts.Part.Where(p => p.Code.ToUpper() == partIndex).FirstOrDefault();

            daltebex.RPTX.Statements.PS3700.Part part2 = new Part_2020();
            part2.RowsWithDataOnly = true;
            part2.Untyped = XElement.Parse(partDescription);

            _cr = part2.DrawPart(_cr, partType, _request.Attachment.HeaderInfo);
        }
        protected override PageHeaderFooterContents GetPageHeaderFooterContents()
        {
            // FormVersion is the only footer value that varies between the four classes. The other
            // fields are read from the attachment's FooterInfo in the same way.
            return new PageHeaderFooterContents()
            {
                hasInstructionsPage = false,
                FormName = "3600-FCM",
                FormVersion = "January 2021",
                PrintedBy = _request.Attachment.FooterInfo.Version,
                Info1 = _request.Attachment.FooterInfo.Info1,
                Info2 = _request.Attachment.FooterInfo.Info2
            };
        }
    }
}
