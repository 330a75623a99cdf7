/*
 * Generates a 3602C statement from the 201401 request wrappers, which carry the 201307 form of the
 * 3602C element. The element is passed with a file name, static content and a starting page number
 * to StatementPS3602CXpsDrawer_201401.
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
    public class StatementPS3602C_201401 : StatementBase<GenerateStatementRequest3602CType_201307>
    {
        public int StartFromPageNumber { get; set; }
        /// <summary>
        /// The starting page number is stored here and handed to the drawer unchanged.
        /// </summary>
        public StatementPS3602C_201401(int pageStart)
        {
            StartFromPageNumber = pageStart;
        }

        public override string CreateStatement(wbXMLRequest.wbNPS.StatementMgrLocalType request)
        {
            XElement _3602cRequestElement;
            // The RV wrapper takes precedence over NV; if neither holds a 201307 3602C element,
            // the method throws.
            if (request.GenerateStatementRequest3602RV_201401 != null && request.GenerateStatementRequest3602RV_201401.GenerateStatementRequest3602C_201307 != null)
            {
                _3602cRequestElement = request.GenerateStatementRequest3602RV_201401.GenerateStatementRequest3602C_201307.Untyped;
            }
            else if (request.GenerateStatementRequest3602NV_201401 != null && request.GenerateStatementRequest3602NV_201401.GenerateStatementRequest3602C_201307 != null)
            {
                _3602cRequestElement = request.GenerateStatementRequest3602NV_201401.GenerateStatementRequest3602C_201307.Untyped;
            }
            else
            {
                throw new Exception("Statement request node not found.");
            }

            // Unlike the 2012 version, the name built here already ends in .xps. That full name is
            // both passed to the drawer and returned to the caller.
            string fileName = Path.Combine(request.StatementFilePath, string.Format("Report_3602C_{0:yyyy-MM-dd_hh_mm_ss}_{1}.xps", DateTime.Now,
                                        Guid.NewGuid().ToString().Replace("-", ""))
                                    );

            StatementPS3602CXpsDrawer_201401 drawer = new StatementPS3602CXpsDrawer_201401(_3602cRequestElement, fileName, Resources.StaticContent, StartFromPageNumber);
            drawer.CreateStatement();

            return fileName;

        }
    }
}
