/*
 * Renders a 3602-N statement through StatementAdapter_2020 with the 2021-08 static content. Unlike
 * the other variants, the statement type is passed into CreateStatementForRV and stored before any
 * part is drawn. CreateStatement builds a timestamped base name, then CreateStatementForRV renders
 * to the .xps name while CreateStatement returns the .pdf name. GetDynamicContent appends one
 * table per flagged part to the shared _cr report, then the last table and user notes. Part F uses
 * the 2021-08 layout, part S the 2021-01 layout and the rest the 2020-01 layouts.
 */
using System;
using System.IO;
using System.Linq;
using wbXMLRequest;
using daltebex.RPTX.Helpers;
using daltebex.RPTX.Statements.PS3700;

namespace daltebex.RPTX.Statements
{
    public class StatementPS3602N_202108 : StatementBase<GenerateStatementRequest3602NType_201504>
    {
        /// <summary>
        /// Filled from the adapter after rendering; 0 until then.
        /// </summary>
        public int PagesCount { get; private set; }

        public override string CreateStatement(wbXMLRequest.wbNPS.StatementMgrLocalType request)
        {
            _request = request.GenerateStatementRequest3602N_201504;
            _statementType = request.StatementType;

            // The dash-free GUID avoids name clashes within one second. The .xps and .pdf names
            // both derive from this extension-less base.
            var reportName = Path.Combine(request.StatementFilePath, string.Format("Report_3602N_{0:yyyy-MM-dd_hh_mm_ss}_{1}", DateTime.Now, Guid.NewGuid().ToString().Replace("-", "")));
            CreateStatementForRV(_request, _statementType, reportName);

            return string.Format("{0}.pdf", reportName);
        }

        /// <summary>
        /// The parameter hides the field, so the field and _statementType must be set before
        /// GetDynamicContent runs. GeneratePart reads both fields, which keeps a direct call from
        /// drawing parts with an earlier statement type.
        /// </summary>
        public string CreateStatementForRV(GenerateStatementRequest3602NType_201504 _request, string statementType, string fileName)
        {
            this._request = _request;
            _statementType = statementType;
            _page1 = _request.PSForm3602N1.Untyped;
            var attachmentNode = _request.Attachment.Untyped;

            var resultfile = string.Format("{0}.xps", fileName);
            var staticContentJson = Properties.Resource_202108.StaticContent_3602_N_202108;

            if (_request != null)
            {
                if (_page1 != null)
                {
                    // GetDynamicContent is evaluated as a constructor argument, so all tables
                    // exist in _cr before the adapter does. The barcode element and position (485,
                    // 60) are set before Set2DBarcode is called.
                    var statementAdapter = new StatementAdapter_2020(resultfile, _page1, attachmentNode, staticContentJson, GetDynamicContent())
                    {
                        barcode2DElement = "CustomBarcodeDataCode128",
                        barcode2DElementX = 485,
                        barcode2DElementY = 60,
                    };
                    statementAdapter.Set2DBarcode();

                    // The offsets are assigned ahead of CreateStatement(true), which renders the
                    // pages.
                    statementAdapter.RoundStampXOffset = 70;
                    statementAdapter.RoundStampYOffset = -20;

                    statementAdapter.CreateStatement(true);
                    PagesCount = statementAdapter.PagesCount;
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

            return resultfile;
        }

        protected override CompositeReport GetDynamicContent()
        {
            // Flags are read in the order A to J, then L, then S; K is never read. Only a flag
            // equal to true adds a part, and its table is appended after the earlier ones.
            if (_request.PSForm3602N1.A == true)
                GeneratePart("A", Properties.Resource_202001.PS3602NPartADescription);
            if (_request.PSForm3602N1.B == true)
                GeneratePart("B", Properties.Resource_202001.PS3602NPartBDescription);
            if (_request.PSForm3602N1.C == true)
                GeneratePart("C", Properties.Resource_202001.PS3602NPartCDescription);
            if (_request.PSForm3602N1.D == true)
                GeneratePart("D", Properties.Resource_202001.PS3602NPartDDescription);
            if (_request.PSForm3602N1.E == true)
                GeneratePart("E", Properties.Resource_202001.PS3602NPartEDescription);
            // Part F is the only part taking its layout from the 2021-08 resources.
            if (_request.PSForm3602N1.F == true)
                GeneratePart("F", Properties.Resource_202108.PS3602NPartFDescription);
            if (_request.PSForm3602N1.G == true)
                GeneratePart("G", Properties.Resource_202001.PS3602NPartGDescription);
            if (_request.PSForm3602N1.H == true)
                GeneratePart("H", Properties.Resource_202001.PS3602NPartHDescription);
            if (_request.PSForm3602N1.I == true)
                GeneratePart("I", Properties.Resource_202001.PS3602NPartIDescription);
            if (_request.PSForm3602N1.J == true)
                GeneratePart("J", Properties.Resource_202001.PS3602NPartJDescription);
            if (_request.PSForm3602N1.L == true)
                GeneratePart("L", Properties.Resource_202001.PS3602NPartLDescription);
            if (_request.PSForm3602N1.S == true)
                GeneratePart("S", Properties.Resource_202101.PS3602NPartSDescription);
            // The last table and notes follow every part, so they end the dynamic content.
            if (_request.Attachment?.LastTable != null)
                AddLastTable();
            if (_request.Attachment?.UserNotes != null)
                _cr.AddText(_request.Attachment?.UserNotes);
            return _cr;
        }

        private void AddLastTable()
        {
            // The DrawLastTable result is not written back to _cr; the table reaches the report
            // only through the object passed in.
            var last = new PS3700.Part_2020()
            {
                Untyped = System.Xml.Linq.XElement.Parse(Properties.Resources.LastTableDescription),
            };

            last.DrawLastTable(_cr, _request.Attachment.LastTable);
        }

        /// <summary>
        /// partIndex is one upper-case letter, and partDescription is the XML layout text for it.
        /// </summary>
        private void GeneratePart(string partIndex, string partDescription)
        {
            // Selects by the upper-cased first Code entry, so "f" matches F. When more than one
            // part matches, only the first is drawn.
            var part3602Data = _request.Attachment.Parts.Part.Where(p => p.Code.FirstOrDefault().ToUpper() == partIndex).FirstOrDefault();
            var part = new PS3700.Part_2020()
            {
                RowsWithDataOnly = true,
                Untyped = System.Xml.Linq.XElement.Parse(partDescription)
            };
            // The report returned by DrawPart becomes the new _cr, so later parts extend it. The
            // part data is converted with the _statementType set in CreateStatementForRV.
            _cr = part.DrawPart(_cr, part3602Data.ToGeneral(_statementType), _request.Attachment.HeaderInfo.ToGeneral());
        }

        protected override PageHeaderFooterContents GetPageHeaderFooterContents()
        {
            // The form name and version are fixed, and there is no instructions page. The footer's
            // version and info lines come from the attachment.
            return new PageHeaderFooterContents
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
