/*
 * Renders the 201306 version of the 8017 statement. CreateStatement checks that the request
 * carries the matching 201306 node, then stores it and its page-one element. It then passes page
 * one, no attachment node, the 201306 static layout and an empty CompositeReport to a
 * StatementAdapter. The result is the .pdf path sharing the .xps file's prefix.
 */
using System;
using System.Xml.Serialization;
using daltebex.RPTX.Statements;
using wbXMLRequest;
using daltebex.RPTX.Properties;
using System.Windows.Xps;
using System.Windows.Xps.Packaging;
using System.Windows;
using System.Drawing.Imaging;
namespace daltebex.RPTX.Statements
{
    /// <summary>
    /// Generates the xps document for 8017 (7-Day card user report) form for USPS 
    /// base on the XmlRequest passed. 
    /// </summary>
    public class Statement8017_201306 : StatementBase<GenerateStatementRequest8017_201306_Type>
    {
        public override String CreateStatement(wbXMLRequest.wbNPS.StatementMgrLocalType request)
        {
            _request = request.GenerateStatementRequest8017_201306;
            
            // This check runs before _request.Untyped is read. A request whose StatementType
            // selects 8017_201306 but whose XML lacks that node fails here with a message naming
            // the statement type.
            if (_request == null) { throw new Exception("XML structure is not consistent with the 'StatementType=8017_201306'"); }
            
            _statementType = request.StatementType;
            _page1 = _request.Untyped;

            // The GUID with hyphens removed adds 32 hex digits after the 12-hour timestamp, which
            // keeps names distinct within one second.
            string outputFilePrefix = System.IO.Path.Combine(request.StatementFilePath, string.Format("Report_8017_{0:yyyy-MM-dd_hh_mm_ss}_{1}", DateTime.Now, Guid.NewGuid().ToString().Replace("-", "")));

            String outPdfFile = String.Format("{0}.pdf", outputFilePrefix);
            String outxpsFile = String.Format("{0}.xps", outputFilePrefix);

            if (_request != null)
            {
                if (_page1 != null)
                {
                   
                    // With a null attachment node and an empty CompositeReport, the document is
                    // the static 201306 layout filled from page one only.
                    StatementAdapter startContent = new StatementAdapter(outxpsFile, _page1, null, Resource_2013.StaticContent8017_201306, new CompositeReport());
                    startContent.CreateStatement(true);
                    return outPdfFile;
                }
                else throw new Exception("Page1 Form is a required node.");
            }
            else throw new Exception("Root node not found.");

        }




    }
}
