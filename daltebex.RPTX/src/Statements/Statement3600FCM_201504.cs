/*
 * Builds the May 2015 3600-FCM statement. CreateStatement takes the 3600FCM request out of the
 * service envelope and keeps it and its page-1 data in base-class fields. It then hands page 1,
 * the attachment, the static layout and the dynamic content to a StatementAdapter, which writes to
 * an XPS path. GetDynamicContent assembles the shared CompositeReport _cr from the lettered parts,
 * the spoilage tables, the last table and the user notes. GetImages and
 * GetPageHeaderFooterContents are base-class overrides that supply the stamp images and the header
 * and footer text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using daltebex.DABOX.BarCodeServiceLayer;
using daltebex.RPTX.Statements.PS3700;
using System.Xml.Linq;
using daltebex.RPTX.Properties;
using wbXMLRequest;

namespace daltebex.RPTX.Statements
{
    public class Statement3600FCM_201504 : StatementBase<GenerateStatementRequest3600FCMType_201504>
    {
        public override string CreateStatement(wbXMLRequest.wbNPS.StatementMgrLocalType request)
        {
            //Step 1:Initialize report request parameters 
            _request = request.GenerateStatementRequest3600FCM_201504;
            _statementType = request.StatementType;
            _page1 = _request.Page1Data.Untyped;
            XElement attachmentObjectContent = _request.Attachment.Untyped;
            // The base name joins the target folder with a local timestamp and a hyphen-free GUID,
            // so two statements made in the same second still get distinct names; the .xps and
            // .pdf names below share this base.
            string reportFileName = Path.Combine(request.StatementFilePath, string.Format("Report_3600FCM_{0:yyyy-MM-dd_hh_mm_ss}_{1}",
                DateTime.Now, Guid.NewGuid().ToString().Replace("-", ""))); //Original XPS file is declared as reportFileName + .xps

            string outputFileName = string.Format("{0}.pdf", reportFileName);
            string outputFileNameXps = string.Format("{0}.xps", reportFileName);

            //Step 2:Check instance object
            if (_request != null)
            {
                if (_page1 != null)
                {
                    //Create the report
                    StatementAdapter stmnt = new StatementAdapter(
                        outputFileNameXps,
                        _page1,
                        attachmentObjectContent,
                        Resource_201504.StaticContent3600FCM_201504,
                        GetDynamicContent())
                        {
                            barcode2DElement = "CustomBarcodeDataCode128",
                            barcode2DElementX = 485,
                            barcode2DElementY = 60
                        };
                    // The 2D barcode element and position set in the initializer are applied
                    // before CreateStatement draws the document.
                    stmnt.Set2DBarcode();
                    stmnt.CreateStatement(true);

                    // The caller gets the .pdf path, while the adapter was given the .xps path
                    // with the same base name.
                    return outputFileName;
                }
                else
                    throw new Exception("Page1 Form is a required node.");
            }
            else
            {
                throw new Exception("Root node not found.");
            }
        }

        /// <summary>
        /// Each populated section adds to _cr in a fixed order: parts A, B, C, D, E and S, then
        /// spoilage, spoilage details, the last table and the notes. The description resources come
        /// from several form versions, so changing a part's layout means editing the resource named
        /// for it here.
        /// </summary>
        protected override CompositeReport GetDynamicContent()
        {
            if (_request.Page1Data.SectionIsPopulatedA)
            {
                GeneratePart("A", Resource_201401.PS3600fcmPartADescription);
            }

            if (_request.Page1Data.SectionIsPopulatedB)
            {
                GeneratePart("B", Resource_201504.PS3600fcmPartBDescription);
            }

            if (_request.Page1Data.SectionIsPopulatedC)
            {
                GeneratePart("C", Resource_201409.PS3600fcmPartCDescription);
            }

            if (_request.Page1Data.SectionIsPopulatedD)
            {
                GeneratePart("D", Resource_201401.PS3600fcmPartDDescription);
            }

            if (_request.Page1Data.SectionIsPopulatedE)
            {
                GeneratePart("E", Resource_201401.PS3600fcmPartEDescription);
            }

            if (_request.Page1Data.SectionIsPopulatedS)
            {
                GeneratePart("S", Resource_201504.PS3600fcmPartSDescription);
            }

            // Spoilage and spoilage details are tested separately, so either one can appear
            // without the other.
            if (_request.Attachment.Spoilage != null)
            {
                AddSpoilage();
            }

            if (_request.Attachment.SpoilageDetail != null)
            {
                AddSpoilageDetails();
            }

            if (_request.LastTable != null)
            {
                AddLastTable();
            }

            if (_request.Attachment.UserNotes != null)
            {
                _cr.AddText(_request.Attachment.UserNotes);
            }

            return _cr;
        }

        private void AddLastTable()
        {
            var lt = new Part()
            {
                Untyped = XElement.Parse(Properties.Resources.LastTableDescription)
            };
            lt.DrawLastTable(_cr, _request.LastTable);
        }

        private void AddSpoilageDetails()
        {
            var s = new Part()
            {
                Untyped = XElement.Parse(Resource_201401.PS3600fcmSpoilageDetails)
            };
            _cr = s.DrawSpoilageDetails(_cr, _request.Attachment.SpoilageDetail);
        }

        private void AddSpoilage()
        {
            var s = new Part()
            {
                Untyped = XElement.Parse(Resource_201401.PS3600fcmSpoilage)
            };
            _cr = s.DrawSpoilage(_cr, _request.Attachment.Spoilage);
        }

        /// <summary>
        /// Returns an empty list when neither the stamp job ID nor the matrix data is set.
        /// </summary>
        protected override List<RptxImage> GetImages()
        {
            List<RptxImage> stampImageList = new List<RptxImage>();

            //Round Stamp
            if (!String.IsNullOrEmpty(_request.Page1Data.StampJobID))
            {
                // The round stamp is built only when the job ID is non-empty; the mailing group,
                // PS ID and site are passed as they are, without their own checks.
                var img = new RptxImage(RoundStampBuilder.MakeRoundStamp(_request.Page1Data.StampJobID,
                    _request.Page1Data.StampMailingGroupID, _request.Page1Data.StampPSID, _request.Page1Data.StampSite));
                img.XPosition = 435;
                img.YPosition = 650;
                img.Dpi = 300;
                stampImageList.Add(img);
            }

            //Data matrix
            if (!String.IsNullOrEmpty(_request.Page1Data.CustomBarcodeData2DMatrix))
            {
                var img = new RptxImage(BarCodeServiceLayer.GenerateDataMatrix(_request.Page1Data.CustomBarcodeData2DMatrix, 750.0f, 50.0f, 1600, true));
                // X works out to 365.
                img.XPosition = 30 + 335;
                img.YPosition = 30;
                img.Dpi = 600;
                stampImageList.Add(img);
            }
            return stampImageList;
        }

        private void GeneratePart(string partIndex, string partDescription)
        {
            // Parts are matched by their upper-cased Code against the letter. The first match
            // wins, and if nothing matches, null is passed on to DrawPart.
            var part = _request.Attachment.Parts.Part.Where(p => p.Code.ToUpper() == partIndex).FirstOrDefault(); // the subform object
            // RowsWithDataOnly is set for every lettered part, but not for the spoilage or
            // last-table parts.
            var p = new Part()
            {
                RowsWithDataOnly = true,
                Untyped = XElement.Parse(partDescription)
            };
            _cr = p.DrawPart(_cr, part, _request.Attachment.HeaderInfo); 
        }

        /// <summary>
        /// PrintedBy is filled from the footer's Version field, and no instructions page is added.
        /// </summary>
        protected override PageHeaderFooterContents GetPageHeaderFooterContents()
        {
            return new PageHeaderFooterContents()
            {
                hasInstructionsPage = false,

                FormName = "3600-FCM",
                FormVersion = "May 2015",
                PrintedBy = _request.Attachment.FooterInfo.Version,
                Info1 = _request.Attachment.FooterInfo.Info1,
                Info2 = _request.Attachment.FooterInfo.Info2
            };
        }
    }
}
