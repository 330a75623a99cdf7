/*
 * Generates a 2012-edition 3602C statement by finding the 3602C request element inside either the
 * RV or the NV wrapper and handing it, with a base file name, static content and a starting page
 * number, to StatementPS3602CXpsDrawer_2012.
 */
using System;
using System.Xml.Linq;
using System.IO;
using System.Windows.Xps.Packaging;
using System.Windows.Xps;
using System.Windows;
using wbXMLRequest;
using daltebex.RPTX.Properties;
using Xml.Schema.Linq;

namespace daltebex.RPTX.Statements
{
    public class StatementPS3602C_2012 : StatementBase<GenerateStatementRequest3602CType_2012>
    {
        public int StartFromPageNumber { get; set; }
        /// <summary>
        /// The page number given at construction is forwarded unchanged to the drawer as its
        /// starting page.
        /// </summary>
        public StatementPS3602C_2012(int pageStart)
        {
            StartFromPageNumber = pageStart; 
        }

        public override string CreateStatement(wbXMLRequest.wbNPS.StatementMgrLocalType request)
        {
             XElement _3602cRequestElement;
            // The RV wrapper is checked first, so when both wrappers carry a 3602C element the RV
            // one is used. With neither present, the method throws before any file name is built.
            if(request.GenerateStatementRequest3602RV_2012 != null && request.GenerateStatementRequest3602RV_2012.GenerateStatementRequest3602C_2012 != null)
            {
                _3602cRequestElement = request.GenerateStatementRequest3602RV_2012.GenerateStatementRequest3602C_2012.Untyped;
            }
            else if (request.GenerateStatementRequest3602NV_2012 != null && request.GenerateStatementRequest3602NV_2012.GenerateStatementRequest3602C_2012 != null)
            {
                _3602cRequestElement = request.GenerateStatementRequest3602NV_2012.GenerateStatementRequest3602C_2012.Untyped;
            }
            else
            {
                throw new Exception("Statement request node not found.");
            }

            // Uses the same naming scheme as the 3541 statements (12-hour time plus a hyphen-free
            // GUID) but adds no extension; the drawer receives this bare name.
            string fileName = Path.Combine(request.StatementFilePath, string.Format("Report_3602C_{0:yyyy-MM-dd_hh_mm_ss}_{1}", DateTime.Now,
                                        Guid.NewGuid().ToString().Replace("-", ""))
                                    );

            StatementPS3602CXpsDrawer_2012 drawer = new StatementPS3602CXpsDrawer_2012(_3602cRequestElement, fileName, Resources.StaticContent, StartFromPageNumber);
            drawer.CreateStatement();

            // Returns the bare name with .pdf appended.
            return fileName + ".pdf";
        }
    }
}
