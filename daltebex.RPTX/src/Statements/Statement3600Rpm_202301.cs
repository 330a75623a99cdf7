/*
 * Builds the 3600-R statement from a 201504-typed request. CreateStatement stores the request and
 * its page-1 element in base-class fields and derives matching .pdf and .xps paths. It then hands
 * the page, the attachment, the static layout and the dynamic content to StatementAdapter_2020.
 * GetDynamicContent, through GeneratePart and AddLastTable, appends each flagged part, then the
 * last table and user notes, to the shared _cr report, so _request must be set before it runs.
 */
using daltebex.RPTX.Helpers;
using daltebex.RPTX.Statements.PS3700;
using System;
using System.Linq;
using System.IO;
using System.Xml.Linq;
using daltebex.RPTX.Properties;
using static wbXMLRequest.wbNPS;

namespace daltebex.RPTX.Statements
{
    /// <summary>
    /// Pairs the 201504 request schema with the 202301 resource layouts.
    /// </summary>
    public class Statement3600Rpm_202301 : StatementBase<wbXMLRequest.GenerateStatementRequest3600RpmType_201504>
    {
        public override string CreateStatement(StatementMgrLocalType request)
        {
            _request = request.GenerateStatementRequest3600PM_201504;
            _statementType = request.StatementType;

            #region Page section 1
            _page1 = _request.PSForm3600Rpm.Untyped;

            var attachment = _request.Attachment.Untyped;
            #endregion

            
            // A timestamp in yyyy-MM-dd_hh_mm_ss form plus a GUID with its hyphens removed keeps
            // names distinct even when two statements start in the same second.
            var baseFileName = Path.Combine(request.StatementFilePath, $"Report_3600PM_{DateTime.Now:yyyy-MM-dd_hh_mm_ss}_{Guid.NewGuid().ToString().Replace("-", "")}");
            // Both paths share one base name; only the .xps path goes to the adapter, while the
            // .pdf path is what the caller receives.
            var pdfPath = $"{baseFileName}.pdf";
            var xpsPath = $"{baseFileName}.xps";

            string staticContent = Resource_202301.StaticContent3600PM_202301;

            if (_request == null)
            {
                throw new Exception("Root node not found.");
            }
            if (_page1 == null)
            {
                throw new Exception("Page1 Form is a required node.");
            }

            // GetDynamicContent runs here, while the constructor arguments are evaluated, so every
            // part is drawn into _cr before the barcode and stamp settings below are applied.
            var adapt = new StatementAdapter_2020(xpsPath,
                _page1,
                attachment,
                staticContent,
                GetDynamicContent())
            {
                barcode2DElement = "CustomBarcodeDataCode128", 
                barcode2DElementX = 485, 
                barcode2DElementY = 60
            };

            // Runs after the initializer has set the barcode element name and its 485/60 position.
            adapt.Set2DBarcode();

            adapt.RoundStampXOffset = 70;
            adapt.RoundStampYOffset = -20;

            adapt.CreateStatement(true);
            return pdfPath;
        }

        protected override CompositeReport GetDynamicContent()
        {
            // Parts are appended in the fixed order A, C, D, E, F, S, so the printed order follows
            // this sequence rather than the order of parts in the attachment.
            if (_request.PSForm3600Rpm.A)
            {
                GeneratePart("A", Resource_202301.PS3600RpmPartADescription);
            }
            if (_request.PSForm3600Rpm.C)
            {
                GeneratePart("C", Resource_202301.PS3600RpmPartCDescription);
            }
            if (_request.PSForm3600Rpm.D)
            {
                // D, E and F each draw twice with the same part code, once per layout, so one
                // attachment part feeds two tables.
                GeneratePart("D", Resource_202301.PS3600RpmPartDDescription);
                GeneratePart("D", Resource_202301.PS3600RpmPartD2Description);
            }
            if (_request.PSForm3600Rpm.E)
            {
                GeneratePart("E", Resource_202301.PS3600RpmPartEDescription);
                GeneratePart("E", Resource_202301.PS3600RpmPartE2Description);
            }
            if (_request.PSForm3600Rpm.F)
            {
                GeneratePart("F", Resource_202301.PS3600RpmPartFDescription);
                GeneratePart("F", Resource_202301.PS3600RpmPartF2Description);
            }
            if (_request.PSForm3600Rpm.S)
            {
                GeneratePart("S", Resource_202301.PS3600RpmPartSDescription);
            }

            // The last table and the free-text notes come after every part.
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
            var part = new Statements.PS3700.Part_2020
            {
                Untyped = XElement.Parse(Resources.LastTableDescription)
            };
            part.DrawLastTable(_cr, _request.Attachment.LastTable);
        }

        private void GeneratePart(string partIndex, string partDescription)
        {
            // Codes are upper-cased before comparison against the upper-case letter passed in, so
            // a part coded "d" matches "D"; only the first match is used.
            var part = _request.Attachment.Parts.Part
                .Where(p => p.Code.ToUpper() == partIndex)
                .FirstOrDefault();

            Statements.PS3700.Part partDef = new Statements.PS3700.Part_2020();
            partDef.RowsWithDataOnly = true;
            partDef.Untyped = XElement.Parse(partDescription);
            // DrawPart returns the report to keep building on, so _cr is replaced on each call and
            // later parts append to that result.
            _cr = partDef.DrawPart(_cr, part.ToGeneral(), _request.Attachment.HeaderInfo.ToGeneral());
        }

        protected override PageHeaderFooterContents GetPageHeaderFooterContents()
        {
            // Form name and version are fixed; the footer fields come from the attachment's
            // FooterInfo, with its Version shown as PrintedBy.
            return new PageHeaderFooterContents()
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
