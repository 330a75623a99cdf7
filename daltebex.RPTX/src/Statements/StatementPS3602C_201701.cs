/*
 * Writes the PS 3602C statement as an XPS file, taking the 3602C node from the 3602RV request when
 * present and otherwise from the 3602NV request. A StatementPS3602CXpsDrawer_201701 does the
 * drawing, starting at the page number given to the constructor, and reports how many pages it
 * produced. The class keeps that count so a caller can number whatever follows.
 */
using System.IO;
using System.Xml.Linq;
using wbXMLRequest;

namespace daltebex.RPTX.Statements
{
    /// <summary>
    /// This class generates the statement XPS for PS 3602C.
    /// </summary>
    public class StatementPS3602C_201701 : StatementBase<GenerateStatementRequest3602CType_201307>
    {
        /// <summary>
        /// Stays 0 until CreateStatement copies the drawer's page count into it.
        /// </summary>
        private int _pageCount;

        #region properties
        /// <summary>
        /// The first page number the drawer uses; callers that append this form after another set
        /// it to the previous page count plus one.
        /// </summary>
        public int StartFromPageNumber { get; set; }

        public int PageCount
        {
            get { return _pageCount; }
        }
        #endregion

        #region constructor
        /// <summary>
        /// Stores the starting page number that CreateStatement passes to the drawer.
        /// </summary>
        public StatementPS3602C_201701(int pageStart)
        {
            StartFromPageNumber = pageStart;
        }
        #endregion

        public override string CreateStatement(wbXMLRequest.wbNPS.StatementMgrLocalType request)
        {
            XElement GSR3602C;
            // The RV request is checked first, so when both RV and NV hold a 3602C node, the RV
            // one is used. Throws when neither has one.
            if (request.GenerateStatementRequest3602RV_201504 != null && request.GenerateStatementRequest3602RV_201504.GenerateStatementRequest3602C_201307 != null)
            {
                GSR3602C = request.GenerateStatementRequest3602RV_201504.GenerateStatementRequest3602C_201307.Untyped;
            }
            else if (request.GenerateStatementRequest3602NV_201504 != null && request.GenerateStatementRequest3602NV_201504.GenerateStatementRequest3602C_201307 != null)
            {
                GSR3602C = request.GenerateStatementRequest3602NV_201504.GenerateStatementRequest3602C_201307.Untyped;
            }
            else
            {
                throw new System.Exception("Statement request node not found.");
            }

            // The file name is the yyyy-MM-dd_hh_mm_ss time plus a hyphen-free GUID with an .xps
            // extension, and this XPS path is what the method returns.
            var reportName = Path.Combine(request.StatementFilePath, $"Report_3602C_{System.DateTime.Now:yyyy-MM-dd_hh_mm_ss}_{System.Guid.NewGuid().ToString().Replace("-", "")}.xps");
            StatementPS3602CXpsDrawer_201701 drawer = new StatementPS3602CXpsDrawer_201701(GSR3602C, reportName, Properties.Resource_201701.StaticContentPS3602C_201701, StartFromPageNumber);
            drawer.CreateStatement();
            // PageCount is only meaningful after this point, so callers must read it after
            // CreateStatement returns.
            _pageCount = drawer.PageCount;
            return reportName;
        }
    }
}
