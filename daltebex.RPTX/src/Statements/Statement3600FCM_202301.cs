/*
 * Builds one 3600-FCM statement from a request. CreateStatement stores the request, its page-one
 * element and the statement type in base-class fields, derives unique output paths, and hands a
 * static layout plus dynamically drawn content to a StatementAdapter_2020. GetDynamicContent runs
 * while the adapter's constructor arguments are evaluated, so populated parts, spoilage tables,
 * the last table and user notes are drawn into the shared _cr report before the adapter exists.
 * Each drawing helper parses an XML layout description from a resource and passes it the current
 * _cr. Part C comes from the 202301 resource set, B, D and S from 202207, A from 202101, and the
 * spoilage layouts from 201401.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using wbXMLRequest;
using static wbXMLRequest.wbNPS;
using daltebex.RPTX.Properties;
using daltebex.RPTX.Statements.PS3700;
using Xml.Schema.Linq;

namespace daltebex.RPTX.Statements
{
    public class Statement3600FCM_202301 : StatementBase<GenerateStatementRequest3600FCMType_201504>
    {
        public override string CreateStatement(StatementMgrLocalType request)
        {
            _request = request.GenerateStatementRequest3600FCM_201504;
            _statementType = request.StatementType;
            _page1 = _request.Page1Data.Untyped;
            XElement attachment = _request.Attachment.Untyped;

            // The name joins a local timestamp with a GUID whose hyphens are removed, leaving 32
            // hex digits, so two requests in the same second still get different names; the .pdf
            // and .xps paths share this base.
            string fileNameWithoutExtension = Path.Combine(request.StatementFilePath, $"Report_3600FCM_{DateTime.Now:yyyy-MM-dd_hh_mm_ss}_{Guid.NewGuid().ToString().Replace("-", "")}");
            string statementPath = $"{fileNameWithoutExtension}.pdf";
            string xpsPath = $"{fileNameWithoutExtension}.xps";

            string statiControl = Resource_202301.StaticContent3600FCM_202301;

            if (_request != null)
            {
                if (_page1 == null)
                {
                    throw new Exception("Page1 Form is a required node.");
                }

                /* Page 1: */
                var sa = new StatementAdapter_2020(xpsPath, _page1, attachment, statiControl, GetDynamicContent()) { barcode2DElement = "CustomBarcodeDataCode128", barcode2DElementX = 485, barcode2DElementY = 60 };
                // The object initializer runs before this call, so Set2DBarcode sees the Code128
                // element name and the 485/60 position already in place.
                sa.Set2DBarcode();
                sa.RoundStampXOffset = 70;
                sa.RoundStampYOffset = -20;
                // The stamp offsets are assigned before this call; the method then returns the
                // .pdf path, while the adapter was given xpsPath.
                sa.CreateStatement(true);
                return statementPath;
            }
            throw new Exception("Root node not found.");
        }

        /// <summary>
        /// Relies on CreateStatement having set _request first. Sections are drawn only when their
        /// Page1Data flag is set, in the fixed order A, B, C, D, S, followed by spoilage, spoilage
        /// detail, last table and user notes; each optional block is skipped when its data is null.
        /// </summary>
        protected override CompositeReport GetDynamicContent()
        {
            if (_request.Page1Data.SectionIsPopulatedA)
                GeneratePart("A", Resource_202101.PS3600fcmPartADescription);
            if (_request.Page1Data.SectionIsPopulatedB)
                GeneratePart("B", Resource_202207.PS3600fcmPartBDescription);
            if (_request.Page1Data.SectionIsPopulatedC)
                GeneratePart("C", Resource_202301.PS3600fcmPartCDescription);
            if (_request.Page1Data.SectionIsPopulatedD)
                GeneratePart("D", Resource_202207.PS3600fcmPartDDescription);
            if (_request.Page1Data.SectionIsPopulatedS)
                GeneratePart("S", Resource_202207.PS3600fcmPartSDescription);
            if (_request.Attachment.Spoilage != null)
                AddSpoilage();
            if (_request.Attachment.SpoilageDetail != null)
                AddSpoilageDetails();
            if (_request.LastTable != null)
                AddLastTable();
            // User notes go straight into _cr as text, with no layout resource.
            if (_request.Attachment.UserNotes != null)
                _cr.AddText(_request.Attachment.UserNotes);
            return _cr;
        }

        private void AddLastTable()
        {
            // This layout comes from the shared Properties.Resources set rather than a dated
            // resource class.
            new Part_2020 { Untyped = XElement.Parse(Properties.Resources.LastTableDescription) }.DrawLastTable(_cr, _request.LastTable);
        }

        /// <summary>
        /// Parses the 201401 spoilage-detail layout and replaces _cr with the report the drawer
        /// returns.
        /// </summary>
        private void AddSpoilageDetails()
        {
            Part part = new Part_2020
            {
                Untyped = XElement.Parse(Resource_201401.PS3600fcmSpoilageDetails)
            };
            _cr = part.DrawSpoilageDetails(_cr, _request.Attachment.SpoilageDetail);
        }

        /// <summary>
        /// Same pattern as the detail table, using the 201401 spoilage layout.
        /// </summary>
        private void AddSpoilage()
        {
            Part part = new Part_2020
            {
                Untyped = XElement.Parse(Resource_201401.PS3600fcmSpoilage)
            };
            _cr = part.DrawSpoilage(_cr, _request.Attachment.Spoilage);
        }

        private void GeneratePart(string partIndex, string partDescription)
        {
            // Codes are upper-cased before comparing, so a part coded "c" matches section "C"; if
            // no part carries the code, FirstOrDefault yields null and that null is passed on to
            // DrawPart.
            PS3700PartType part = _request.Attachment.Parts.Part.Where(p => p.Code.ToUpper() == partIndex).FirstOrDefault();
            // A fresh drawer is created for every section, so no layout or setting carries over
            // from one part to the next.
            Part partDrawer = new Part_2020 { RowsWithDataOnly = true };
            partDrawer.Untyped = XElement.Parse(partDescription);

            _cr = partDrawer.DrawPart(_cr, part, _request.Attachment.HeaderInfo);
        }

        /// <summary>
        /// The form name is fixed and the version label reads "July 2021"; the printed-by line and
        /// both info lines come from the attachment's FooterInfo, which must be present.
        /// </summary>
        protected override PageHeaderFooterContents GetPageHeaderFooterContents()
        {
            return new PageHeaderFooterContents
            {
                hasInstructionsPage = false,
                FormName = "3600-FCM",
                FormVersion = "July 2021",
                PrintedBy = _request.Attachment.FooterInfo.Version,

                Info1 = _request.Attachment.FooterInfo.Info1,
                Info2 = _request.Attachment.FooterInfo.Info2
            };
        }
    }
}
