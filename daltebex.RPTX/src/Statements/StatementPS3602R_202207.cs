/*
 * Builds a 3602-R statement document, adding spoilage tables and a page count for statement C to
 * the basic flow. CreateStatement unwraps the request and builds a unique base name, and
 * CreateStatementForRV stores it in the shared _request and _statementType fields before anything
 * reads them. GetDynamicContent appends the flagged parts, then spoilage, spoilage detail, the
 * last table and user notes to the shared _cr report. StatementAdapter_2020 renders that content
 * over the static layout, and its page count is copied back into PagesCount.
 */
using daltebex.RPTX.Helpers;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using wbXMLRequest;
using static wbXMLRequest.wbNPS;
using daltebex.RPTX.Statements.PS3700;
using daltebex.RPTX.Properties;

namespace daltebex.RPTX.Statements
{
    public class StatementPS3602R_202207 : StatementBase<GenerateStatementRequest3602RType_201504>
    {
        public int PagesCount
        {
            get;
            private set;
        }

        /// <summary>
        /// Used here only to copy onto the adapter before rendering; it stays 0 unless the caller
        /// sets it before CreateStatementForRV runs.
        /// </summary>
        public int NumberOfPagesOfStatementC { get; set; }

        public override string CreateStatement(StatementMgrLocalType request)
        {
            _request = request.GenerateStatementRequest3602R_201504 ?? request.GenerateStatementRequest3602RV_201504?.GenerateStatementRequest3602R_201504;
            _statementType = request.StatementType;
            var fileName = Path.Combine(request.StatementFilePath, $"Report_3602R_{DateTime.Now:yyyy-MM-dd_hh_mm_ss}_{Guid.NewGuid().ToString().Replace("-", "")}");
            var outputFilePath = $"{fileName}.pdf";
            CreateStatementForRV(_request, _statementType, fileName);
            return outputFilePath;
        }


        public string CreateStatementForRV(GenerateStatementRequest3602RType_201504 _request, string statementType, string fileName)
        {
            // The parameter shadows the field, so this. is needed to store it where
            // GetDynamicContent and the helpers read it.
            this._request = _request;
            _statementType = statementType;
            _page1 = _request.PSForm3602R1.Untyped;
            var attachment = _request.Attachment.Untyped;

            var psResultPath = $"{fileName}.xps";
            var staticContent = Resource_202207.StaticContent_3602_R_202207;

            Debug.WriteLine("Service CreateStatement():: Checking transaction request is not null");

            if (_request != null)
            {
                if (_page1 != null)
                {
                    Debug.WriteLine("Service CreateStatement():: Adding Page1 element");
                    // GetDynamicContent runs while the constructor arguments are evaluated, so
                    // _request and _statementType must already be assigned above.
                    var statement = new StatementAdapter_2020(psResultPath, _page1, attachment, staticContent, GetDynamicContent())
                    {
                        barcode2DElement = "CustomBarcodeDataCode128",
                        barcode2DElementX = 485,
                        barcode2DElementY = 60,
                    };

                    statement.Set2DBarcode();
                    statement.RoundStampXOffset = 70;
                    statement.RoundStampYOffset = -20;
                    // Forwarded after the stamp offsets and before CreateStatement, so the render
                    // uses the caller's value.
                    statement.NumberOfPagesOfStatementC = NumberOfPagesOfStatementC;
                    statement.CreateStatement(isCustomBarcode: true);


                    // Read only after CreateStatement, once the adapter has laid out the pages.
                    PagesCount = statement.PagesCount;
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

            return psResultPath;
        }

        protected override CompositeReport GetDynamicContent()
        {
            if (_request.PSForm3602R1.A.GetValueOrDefault())
                GeneratePart("A", Resource_202001.PS3602RPartADescription);
            if (_request.PSForm3602R1.B.GetValueOrDefault())
                GeneratePart("B", Resource_202001.PS3602RPartBDescription);
            if (_request.PSForm3602R1.C.GetValueOrDefault())
                GeneratePart("C", Resource_202201.PS3602RPartCDescription);
            if (_request.PSForm3602R1.D.GetValueOrDefault())
                GeneratePart("D", Resource_202001.PS3602RPartDDescription);
            if (_request.PSForm3602R1.E.GetValueOrDefault())
                GeneratePart("E", Resource_202001.PS3602RPartEDescription);
            // In this set F comes from Resource_202207, C and S from Resource_202201, and the rest
            // from Resource_202001.
            if (_request.PSForm3602R1.F.GetValueOrDefault())
                GeneratePart("F", Resource_202207.PS3602RPartFDescription);
            if (_request.PSForm3602R1.G.GetValueOrDefault())
                GeneratePart("G", Resource_202001.PS3602RPartGDescription);
            if (_request.PSForm3602R1.H.GetValueOrDefault())
                GeneratePart("H", Resource_202001.PS3602RPartHDescription);
            if (_request.PSForm3602R1.L.GetValueOrDefault())
                GeneratePart("L", Resource_202001.PS3602RPartLDescription);
            if (_request.PSForm3602R1.S.GetValueOrDefault())
                GeneratePart("S", Resource_202201.PS3602RPartSDescription);


            // These sections follow all parts in a fixed order: spoilage, spoilage detail, last
            // table, then user notes, so each lands after the ones before it in _cr.
            if (_request.Attachment.Spoilage != null)
            {
                AddSpoilage();
            }
            if (_request.Attachment.SpoilageDetail != null)
            {
                AddSpoilageDetails();
            }
            if (_request.Attachment?.LastTable != null)
            {
                AddLastTable();
            }

            if (_request.Attachment?.UserNotes != null)
            {
                _cr.AddText(_request.Attachment?.UserNotes);
            }


            return _cr;
        }


        private void AddLastTable()
        {
            // The shared _cr is passed in, and nothing is reassigned from this call.
            var cpart = new Part_2020() { Untyped = XElement.Parse(Resources.LastTableDescription) };
            cpart.DrawLastTable(_cr, _request.Attachment.LastTable);
        }

        private void AddSpoilageDetails()
        {
            // Both spoilage layouts come from Resource_201401; the returned report replaces _cr so
            // later sections build on it.
            var part = new Part_2020() { Untyped = XElement.Parse(Resource_201401.PS3600fcmSpoilageDetails) };
            _cr = part.DrawSpoilageDetails(_cr, _request.Attachment.SpoilageDetail);
        }

        private void AddSpoilage()
        {
            var part = new Part_2020() { Untyped = XElement.Parse(Resource_201401.PS3600fcmSpoilage) };
            _cr = part.DrawSpoilage(_cr, _request.Attachment.Spoilage);
        }

        private void GeneratePart(string partIndex, string partDescription)
        {
            // The first code of each part is uppercased before comparing, so lower-case codes
            // still match; if several parts share a code, only the first is drawn.
            var part = _request.Attachment.Parts.Part.Where(p => p.Code.FirstOrDefault().ToUpper() == partIndex).FirstOrDefault();
            var section = new Part_2020();
            section.RowsWithDataOnly = true;
            section.Untyped = XElement.Parse(partDescription);
            _cr = section.DrawPart(_cr, part.ToGeneral(_statementType), _request.Attachment.HeaderInfo.ToGeneral());
        }

        /// <summary>
        /// Form name and version are fixed text; the printed-by and info lines come from the
        /// attachment's footer info.
        /// </summary>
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
}
