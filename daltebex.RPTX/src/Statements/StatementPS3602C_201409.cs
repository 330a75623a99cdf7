/*
 * Locates the PS 3602-C element, of the 201307 type, inside the 201409 RV or NV wrapper. It then
 * names an .xps file under StatementFilePath and runs the 2014-09 XPS drawer with that name and
 * the starting page number. Unlike the 2013 versions, the full .xps name goes to the drawer and is
 * also the return value. _request and _page1 in the base class are never set here.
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
    /// 2014-09 version. It reuses the 201307 element type inside the 201409 wrappers, and checks RV
    /// before NV.
    /// </summary>
    public class StatementPS3602C_201409 : StatementBase<GenerateStatementRequest3602CType_201307>
    {
        /// <summary>
        /// Handed to the drawer without any check, so page numbering carries on from whatever value
        /// the caller set.
        /// </summary>
        public int StartFromPageNumber { get; set; }
        public StatementPS3602C_201409(int pageStart)
        {
            StartFromPageNumber = pageStart;
        }

        public override string CreateStatement(wbXMLRequest.wbNPS.StatementMgrLocalType request)
        {
            XElement _3602cRequestElement;
            // Both the wrapper and its nested element must be non-null for a branch to be taken.
            if (request.GenerateStatementRequest3602RV_201409 != null && request.GenerateStatementRequest3602RV_201409.GenerateStatementRequest3602C_201307 != null)
            {
                _3602cRequestElement = request.GenerateStatementRequest3602RV_201409.GenerateStatementRequest3602C_201307.Untyped;
            }
            else if (request.GenerateStatementRequest3602NV_201409 != null && request.GenerateStatementRequest3602NV_201409.GenerateStatementRequest3602C_201307 != null)
            {
                _3602cRequestElement = request.GenerateStatementRequest3602NV_201409.GenerateStatementRequest3602C_201307.Untyped;
            }
            else
            {
                // Thrown when neither wrapper holds the element, before any output name is built.
                throw new Exception("Statement request node not found.");
            }

            // This name already ends in .xps and is returned unchanged, so the result is an XPS
            // path, not a PDF.
            string fileName = Path.Combine(request.StatementFilePath, string.Format("Report_3602C_{0:yyyy-MM-dd_hh_mm_ss}_{1}.xps", DateTime.Now,
                                        Guid.NewGuid().ToString().Replace("-", ""))
                                    );

            // The drawer gets the complete .xps file name, not a base name.
            StatementPS3602CXpsDrawer_201409 drawer = new StatementPS3602CXpsDrawer_201409(_3602cRequestElement, fileName, Resources.StaticContent, StartFromPageNumber);
            drawer.CreateStatement();

            // This is the same .xps name the drawer was given.
            return fileName;

        }
    }
}
