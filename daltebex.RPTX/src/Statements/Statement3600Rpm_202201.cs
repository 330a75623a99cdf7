/*
 * Generates a 3600-R statement with its static layout and part S description taken from
 * Resource_202201, and the part A to F descriptions taken from Resource_202001. CreateStatement
 * copies the request, form and attachment elements into base-class fields and builds a unique
 * output name. It then gives StatementAdapter_2020 the static content and the report from
 * GetDynamicContent, applies barcode and stamp settings, and renders. GetDynamicContent adds
 * flagged parts in fixed order to the shared _cr, followed by an optional last table and user
 * notes.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using daltebex.RPTX.Statements.PS3700;
using daltebex.RPTX.Helpers;

namespace daltebex.RPTX.Statements
{
    public class Statement3600Rpm_202201 : StatementBase<wbXMLRequest.GenerateStatementRequest3600RpmType_201504>
    {
        public override string CreateStatement(wbXMLRequest.wbNPS.StatementMgrLocalType request)
        {
            _request = request.GenerateStatementRequest3600PM_201504;
            _statementType = request.StatementType;

            _page1 = _request.PSForm3600Rpm.Untyped;
            var attachmentElement2020 = _request.Attachment.Untyped;

            // Name pattern: folder, then "Report_3600PM_", a yyyy-MM-dd_hh_mm_ss stamp, and a GUID
            // with hyphens removed, leaving 32 hex characters, so two calls in one second do not
            // collide.
            string tempString = Path.Combine(
                    request.StatementFilePath
                    , string.Format("Report_3600PM_{0:yyyy-MM-dd_hh_mm_ss}_{1}", DateTime.Now, Guid.NewGuid().ToString().Replace("-", "")));

            var xpsStatementName = string.Format("{0}.pdf", tempString);
            var xpsStatementPath = string.Format("{0}.xps", tempString);
            string staticContent = Properties.Resource_202201.StaticContent3600PM_202201;

            if (_request != null)
            {
                if (_page1 != null)
                {

                    // Because GetDynamicContent is a constructor argument, the whole dynamic
                    // report is built before the adapter exists.
                    var a = new StatementAdapter_2020(xpsStatementPath
                                            , _page1
                                            , attachmentElement2020
                                            , staticContent
                                            , GetDynamicContent()
                                            )
                    {
                        barcode2DElement = "CustomBarcodeDataCode128",
                        barcode2DElementX = 485,
                        barcode2DElementY = 60

                    };

                    a.Set2DBarcode();

                    a.RoundStampXOffset = 70;
                    // Both stamp offsets are set before CreateStatement(true) so that call sees
                    // them; the negative Y is kept as given.
                    a.RoundStampYOffset = -20;

                    a.CreateStatement(true);


                    return xpsStatementName;
                }
                else
                    throw new Exception("Page1 Form is a required node.");
            }
            else
                throw new Exception("Root node not found.");
        }

        /// <summary>
        /// Sections appear in the order the flags are tested; an unset flag adds nothing for that
        /// letter.
        /// </summary>
        protected override CompositeReport GetDynamicContent()
        {
            if (_request.PSForm3600Rpm.A)
                GeneratePart("A", Properties.Resource_202001.PS3600RpmPartADescription);
            if (_request.PSForm3600Rpm.B)
                GeneratePart("B", Properties.Resource_202001.PS3600RpmPartBDescription);
            if (_request.PSForm3600Rpm.C)
                GeneratePart("C", Properties.Resource_202001.PS3600RpmPartCDescription);
            if (_request.PSForm3600Rpm.D)
            {
                GeneratePart("D", Properties.Resource_202001.PS3600RpmPartDDescription);
                GeneratePart("D", Properties.Resource_202001.PS3600RpmPartD2Description);
                GeneratePart("D", Properties.Resource_202001.PS3600RpmPartD3Description);
            }
            if (_request.PSForm3600Rpm.E)
            {
                GeneratePart("E", Properties.Resource_202001.PS3600RpmPartEDescription);
                GeneratePart("E", Properties.Resource_202001.PS3600RpmPartE2Description);
            }
            if (_request.PSForm3600Rpm.F)
            {
                GeneratePart("F", Properties.Resource_202001.PS3600RpmPartFDescription);
                GeneratePart("F", Properties.Resource_202001.PS3600RpmPartF2Description);
            }
            if (_request.PSForm3600Rpm.S)
                GeneratePart("S", Properties.Resource_202201.PS3600RpmPartSDescription);

            // AddLastTable lays the table out from Properties.Resources.LastTableDescription,
            // independent of the Resource_2022xx sets.
            if (_request.Attachment?.LastTable != null)
                AddLastTable();

            if (_request.Attachment?.UserNotes != null)
                _cr.AddText(_request.Attachment?.UserNotes);

            return _cr;
        }

        private void AddLastTable()
        {
            new Part_2020 { Untyped = XElement.Parse(Properties.Resources.LastTableDescription) }.DrawLastTable(_cr, _request.Attachment.LastTable);
        }
        private void GeneratePart(string partIndex, string partDescription)
        {
            // The match ignores case on the request side only: "s" in the request matches
            // partIndex "S". If no part has the code, partRequestPx is null.
            var partRequestPx = _request.Attachment.Parts.Part.Where(p => p.Code.ToUpper() == partIndex).FirstOrDefault();

            // RowsWithDataOnly is set for every part drawn here, and the description XML is parsed
            // again on each call.
            Part rpt = new Part_2020 { RowsWithDataOnly = true, Untyped = XElement.Parse(partDescription) };

            _cr = rpt.DrawPart(_cr
                , partRequestPx.ToGeneral()
                , _request.Attachment.HeaderInfo.ToGeneral()
                );
        }

        /// <summary>
        /// Header and footer values are read from Attachment.FooterInfo, with PrintedBy set to its
        /// Version.
        /// </summary>
        protected override PageHeaderFooterContents GetPageHeaderFooterContents()
        {
            return new PageHeaderFooterContents
            {
                hasInstructionsPage = false,
                FormName = "3600-R",
                FormVersion = "January 2020",
                PrintedBy = _request.Attachment.FooterInfo.Version,
                Info1 = _request.Attachment.FooterInfo.Info1,
                Info2 = _request.Attachment.FooterInfo.Info2
            };
        }


    }
}
