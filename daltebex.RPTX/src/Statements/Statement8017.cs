/*
 * Renders an 8017 statement from page-one data alone. CreateStatement stores the request, builds
 * unique .xps and .pdf names, and gives a StatementAdapter the page-one element, no attachment
 * node, the static 8017 layout and an empty CompositeReport. The overrides supply no images and a
 * header and footer taken from the request's SoftwareVersion.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using daltebex.RPTX.Statements;
using wbXMLRequest;
using daltebex.RPTX.Properties;
using System.Drawing.Imaging;


namespace daltebex.RPTX.Statements
{
    /// <summary>
    /// Generates the xps document for 8017 (7-Day card user report) form for USPS 
    /// base on the XmlRequest passed. 
    /// </summary>
    public class Statement8017 : StatementBase<GenerateStatementRequest8017Type>
    {
        public override String CreateStatement(wbXMLRequest.wbNPS.StatementMgrLocalType request)
        {
            _request = request.GenerateStatementRequest8017;
            _statementType = request.StatementType;

            _page1 = _request.Untyped;

            // The name is Report_8017_ with a 12-hour timestamp and a hyphen-free GUID of 32 hex
            // digits, so two requests in the same second still get distinct files.
            string outputFilePrefix = System.IO.Path.Combine(request.StatementFilePath, string.Format("Report_8017_{0:yyyy-MM-dd_hh_mm_ss}_{1}", DateTime.Now, Guid.NewGuid().ToString().Replace("-", "")));

            String outPdfFile = String.Format("{0}.pdf", outputFilePrefix);
            String outxpsFile = String.Format("{0}.xps", outputFilePrefix);

            if (_request != null)
            {
                if (_page1 != null)
                {
                    // The attachment node is null and the composite report is new and empty, so
                    // the output holds only the static layout filled from page one.
                    StatementAdapter startContent = new StatementAdapter(outxpsFile, _page1, null, Resource_2012.StaticContent8017_200807, new CompositeReport());
                    startContent.CreateStatement(true);
                    return outPdfFile;
                }
                else throw new Exception("Page1 Form is a required node.");
            }
            else throw new Exception("Root node not found.");

        }
        
        /// <summary>
        /// An empty list, not null, tells the base that this statement has no images to place.
        /// </summary>
        protected override List<RptxImage> GetImages()
        {
            return new List<RptxImage>();
        }

        protected override PageHeaderFooterContents GetPageHeaderFooterContents()
        {
            // Only LowerBy and PrintedBy are set; every other header and footer field keeps its
            // default value.
            return new PageHeaderFooterContents
            {
                LowerBy = 5,
                PrintedBy = _request.SoftwareVersion,
            };
        }


    }
}
