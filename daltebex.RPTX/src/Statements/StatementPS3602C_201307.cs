/*
 * Finds the 2013-07 PS 3602-C request element in one of its wrappers, names the output under
 * StatementFilePath with a timestamp and a dash-free GUID, and runs the 2013-07 XPS drawer on it
 * with the starting page number. The drawer finishes before the method returns. The base class's
 * _request and _page1 are left unset, and only the untyped XML is passed on.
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
    /// <summary>
    /// 2013-07 PS 3602-C. It is found under the RV, NV or 3605RV wrapper, in that order, and the
    /// first one present wins.
    /// </summary>
    public class StatementPS3602C_201307 : StatementBase<GenerateStatementRequest3602CType_201307>
    {
        /// <summary>
        /// Used only when the drawer is built. Changing it after CreateStatement has started has no
        /// effect on that run.
        /// </summary>
        public int StartFromPageNumber { get; set; }
        public StatementPS3602C_201307(int pageStart)
        {
            StartFromPageNumber = pageStart;
        }

        public override string CreateStatement(wbXMLRequest.wbNPS.StatementMgrLocalType request)
        {
            XElement _3602cRequestElement;
            // A null wrapper, or a wrapper with no 3602-C child, moves on to the next test. It
            // does not throw.
            if (request.GenerateStatementRequest3602RV_201307 != null && request.GenerateStatementRequest3602RV_201307.GenerateStatementRequest3602C_201307 != null)
            {
                _3602cRequestElement = request.GenerateStatementRequest3602RV_201307.GenerateStatementRequest3602C_201307.Untyped;
            }
            else if (request.GenerateStatementRequest3602NV_201307 != null && request.GenerateStatementRequest3602NV_201307.GenerateStatementRequest3602C_201307 != null)
            {
                _3602cRequestElement = request.GenerateStatementRequest3602NV_201307.GenerateStatementRequest3602C_201307.Untyped;
            }
            else if (request.GenerateStatementRequest3605RV_201307 != null && request.GenerateStatementRequest3605RV_201307.GenerateStatementRequest3602C_201307 != null)
            {
                _3602cRequestElement = request.GenerateStatementRequest3605RV_201307.GenerateStatementRequest3602C_201307.Untyped;
            }
            else
            {
                // Thrown before any file name is built, so no drawer runs and no output is
                // produced.
                throw new Exception("Statement request node not found.");
            }

            // The drawer gets the base name with no extension, and the .pdf path is returned.
            string fileName = Path.Combine(request.StatementFilePath, string.Format("Report_3602C_{0:yyyy-MM-dd_hh_mm_ss}_{1}", DateTime.Now,
                                        Guid.NewGuid().ToString().Replace("-", ""))
                                    );
            
            // Untyped passes the raw XElement, so the drawer works on the XML directly.
            StatementPS3602CXpsDrawer_201307 drawer = new StatementPS3602CXpsDrawer_201307(_3602cRequestElement, fileName, Resources.StaticContent, StartFromPageNumber);
            drawer.CreateStatement();

            // The drawer got the name with no extension. The caller gets that name plus ".pdf".
            return fileName + ".pdf";

        }
    }
}
