/*
 * Builds the January 2023 PS 3541 statement, still reading the July 2022 request node type.
 * CreateStatement stores the request in shared fields, appends a footer element to the page 1 XML
 * and loads the 202301 static layout. It hands these, with the drawn parts, to a
 * StatementAdapter_2020 on an XPS path. GetDynamicContent draws parts A to F and P through
 * GeneratePart, which threads the shared _cr report through Part_2020.DrawPart in call order. Part
 * descriptions are mixed from the 202001, 202301 and 202207 resource sets, and the overrides at
 * the end supply the header, footer and round stamp values.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Linq;
using System.IO;
using wbXMLRequest;
using daltebex.RPTX.Statements.PS3700;

namespace daltebex.RPTX.Statements
{
    /// <summary>
    /// This class generates Statement report for PS 3541 forms, January 2023 version.
    /// </summary>
    public class StatementPS3541_202301 : StatementBase<GenerateStatementRequest3541Type_202207>
    {
        #region implemetaions ...

        /// <summary>
        /// Sets the shared _request and _statementType fields that GetDynamicContent and the other
        /// overrides read, so it must run before them.
        /// </summary>
        public override string CreateStatement(wbXMLRequest.wbNPS.StatementMgrLocalType request)
        {
            // Aliasing the request and statement
            _request = request.GenerateStatementRequest3541_202207;
            _statementType = request.StatementType;

            // Form data mapping to statement's main page data node.
            _page1 = _request.Page1.Untyped;
            // Insert footer data after page 1 node
            XElement attachment = _request.Attachment.Untyped;
            // The footer version text becomes a new FooterInfoCenter element, appended as the last
            // child of the page 1 XML that the adapter receives.
            XElement footerData = new XElement("FooterInfoCenter",
                _request.Attachment.FooterInfo.Version);

            _page1.Add(footerData);


            // The base name is the time in yyyy-MM-dd_hh_mm_ss form plus a hyphen-free GUID (32
            // hex digits), which keeps names distinct within the same second; hh is the hour on a
            // 12-hour clock.
            string reportName = Path.Combine(request.StatementFilePath, $"Report_3541_{DateTime.Now:yyyy-MM-dd_hh_mm_ss}_{Guid.NewGuid().ToString().Replace("-", "")}");
            // The PDF and XPS paths differ only in extension. The adapter gets the XPS path and
            // the caller gets the PDF path.
            string pdfFilePath = $"{reportName}.pdf";
            string xpsFilepath = $"{reportName}.xps";

            if (_request != null)
            {
                if (_page1 != null)
                {
                    // The 202301 static layout has its literal "August 2021" text replaced by the
                    // footer date only when the attachment, footer and a non-empty date are all
                    // present.
                    string staticContent = Properties.Resource_202301.StaticContent3541_202301;
                    if (_request.Attachment != null && _request.Attachment.FooterInfo != null &&
                        !string.IsNullOrEmpty(_request.Attachment.FooterInfo.Date))
                    {
                        staticContent = staticContent.Replace("August 2021", _request.Attachment.FooterInfo.Date);
                    }

                    // GetDynamicContent is evaluated as a constructor argument, so all parts are
                    // already drawn into _cr before the adapter is built and given the stamp
                    // offsets 100 and -3.
                    StatementAdapter_2020 sa = new StatementAdapter_2020(
                        xpsFilepath,
                        _page1,
                        attachment,
                        staticContent,
                        GetDynamicContent())
                    {
                        RoundStampXOffset = 100,
                        RoundStampYOffset = -3
                    };
                    sa.CreateStatement(true);
                    return pdfFilePath;
                }
                throw new Exception("Page1 Form is a required node.");
            }
            throw new Exception("Root node not found.");
        }

        /// <summary>
        /// Draws parts in the order A, B, C, D, E, F, P, each under its page 1 flag, with B to E
        /// sharing one flag. A, C and E use 202301 descriptions, B, D and F use 202001, and P uses
        /// 202207.
        /// </summary>
        protected override CompositeReport GetDynamicContent()
        {
            // PART A
            if (_request.Page1.MailingApplicablePartsCompletedA)
            {
                GeneratePart("A", Properties.Resource_202301.PS3541PartADescription);
            }

            if (_request.Page1.MailingApplicablePartsCompletedBE)
            {
                // PART B
                GeneratePart("B", Properties.Resource_202001.PS3541PartBDescription);

                // PART C
                GeneratePart("C", Properties.Resource_202301.PS3541PartCDescription);

                // PART D
                GeneratePart("D", Properties.Resource_202001.PS3541PartDDescription);

                // PART E
                GeneratePart("E", Properties.Resource_202301.PS3541PartEDescription);
                // Each E call finds the same first part with code E and draws it again under
                // another description, giving three sections from one part.
                GeneratePart("E", Properties.Resource_202301.PS3541PartE2Description);
                GeneratePart("E", Properties.Resource_202301.PS3541PartE3Description);
            }

            // PART F
            if (_request.Page1.MailingApplicablePartsCompletedF)
            {
                GeneratePart("F", Properties.Resource_202001.PS3541PartFDescription);

            }
            // PART P
            if (_request.Page1.MailingApplicablePartsCompletedP)
            {
                // FirstOrDefault returns null when no part has code P, and the dictionary below
                // then holds null values for every item.
                PS3700PartType xmlPartP = _request.Attachment.Parts.Part
                    .Where(p => p.Code.ToUpper() == "P")
                    .FirstOrDefault();

                // Items 1 to 6 take, in order, the P1 cost, count and total and the two P2 costs
                // and total. Part P is drawn here even when the lookup found nothing.
                Dictionary<string, string> numberedItemsPartP = new Dictionary<string, string>
                {
                    {"Item1", xmlPartP?.PartPTable.P1Cost},
                    {"Item2", xmlPartP?.PartPTable.P1Count},
                    {"Item3", xmlPartP?.PartPTable.P1Total},
                    {"Item4", xmlPartP?.PartPTable.P2Cost1},
                    {"Item5", xmlPartP?.PartPTable.P2Cost2},
                    {"Item6", xmlPartP?.PartPTable.P2Total},
                };
                // GeneratePart repeats the code P lookup itself, so the part it draws is the same
                // one read into the dictionary.
                GeneratePart("P", Properties.Resource_202207.PS3541PartPDescription, numberedItemsPartP);
            }
            return _cr; // it is the caller's responsibility to close and dispose the _cr outside of the statement.
        }

        /// <summary>
        /// Finds the first request part whose upper-cased code equals the given letter, so a part
        /// coded "c" matches "C". A missing part reaches DrawPart as null.
        /// </summary>
        private void GeneratePart(string partIndex, string partDescription, IDictionary<string, string> numberedItems = null)
        {
            PS3700PartType rPart = _request.Attachment.Parts.Part
                .Where(p => p.Code.ToUpper() == partIndex)
                .FirstOrDefault();
            Part partA = new Part_2020();
            if (numberedItems != null)
            {
                partA.SetNumberedItemsList(numberedItems);
            }
            partA.Untyped = XElement.Parse(partDescription);
            partA.RowsWithDataOnly = true;
            // DrawPart returns the report to keep, and it is stored back into _cr, so the sections
            // follow the order of the GeneratePart calls.
            _cr = partA.DrawPart(_cr, rPart, _request.Attachment.HeaderInfo);
        }

        /// <summary>
        /// Header and footer values are form 3541, the label January 2023, and the footer version,
        /// Info1 and Info2, with no instructions page.
        /// </summary>
        protected override PageHeaderFooterContents GetPageHeaderFooterContents()
        {
            return new PageHeaderFooterContents()
            {
                hasInstructionsPage = false,
                FormName = "3541",
                FormVersion = "January 2023",
                PrintedBy = _request.Attachment.FooterInfo.Version,
                Info1 = _request.Attachment.FooterInfo.Info1,
                Info2 = _request.Attachment.FooterInfo.Info2
            };
        }

        protected override List<RptxImage> GetImages()
        {

            // The round stamp image is produced only for a non-empty stamp job ID; otherwise the
            // base class list is used.
            if (!string.IsNullOrEmpty(_request.Page1.StampJobID))
            {
                //   -----------------------------
                //   |                     stamp |
                //   |                           |
                //   |                           |
                //
                // x and y is the postion of the right top corener

                List<RptxImage> images = new List<RptxImage>();
                // The stamp combines the page 1 job, mailing group, PSID and site values and sits
                // at 500, 680 at 300 DPI, with the point taken as its top right corner.
                RptxImage image = new RptxImage(RoundStampBuilder.MakeRoundStamp(
                    _request.Page1.StampJobID,
                    _request.Page1.StampMailingGroupID,
                    _request.Page1.StampPSID, _request.Page1.StampSite))
                {
                    XPosition = 500,
                    YPosition = 680,
                    Dpi = 300
                };
                images.Add(image);
                return images;
            }

            return base.GetImages();
        }
        #endregion

    }
}
