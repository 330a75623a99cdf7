/*
 * Renders the 3605C section of a statement to an XPS file and reports how many pages it drew.
 * CreateStatement takes the 3605C node from the first of three request wrappers that carries one,
 * checked in the order 201401, 201409, 201504. It passes that node, the static 3605C content and
 * StartFromPageNumber to the XPS drawer. PageCount stays zero until a CreateStatement call
 * finishes, then holds the drawer's page count, so callers read it afterwards.
 */
using System;
using System.IO;
using wbXMLRequest;
using static wbXMLRequest.wbNPS;

namespace daltebex.RPTX.Statements
{
    public class StatementPS3605C_201401 : StatementBase<GenerateStatementRequest3605CType_201401>
    {
        private int _pageCount = 0;

        public int StartFromPageNumber { get; set; }

        public int PageCount { get { return _pageCount; } }

        public StatementPS3605C_201401(int pageStart)
        {
            this.StartFromPageNumber = pageStart;
        }

        #region Overrides

        public override string CreateStatement(StatementMgrLocalType request)
        {
            // A wrapper that exists but has no 3605C node is passed over, so a later wrapper can
            // still supply one.
            var reqnode = request.GenerateStatementRequest3605RV_201401 != null && request.GenerateStatementRequest3605RV_201401.GenerateStatementRequest3605C_201401 != null
                ? request.GenerateStatementRequest3605RV_201401.GenerateStatementRequest3605C_201401.Untyped
                : (request.GenerateStatementRequest3605RV_201409 != null && request.GenerateStatementRequest3605RV_201409.GenerateStatementRequest3605C_201401 != null
                    ? request.GenerateStatementRequest3605RV_201409.GenerateStatementRequest3605C_201401.Untyped
                    : (request.GenerateStatementRequest3605RV_201504 != null && request.GenerateStatementRequest3605RV_201504.GenerateStatementRequest3605C_201401 != null
                    ? request.GenerateStatementRequest3605RV_201504.GenerateStatementRequest3605C_201401.Untyped
                    : null));
            if (reqnode == null)
                throw new Exception("Statement request node not found.");

            // hh is a 12-hour clock, so 02:05:09 and 14:05:09 give the same time text; the 32 hex
            // characters of the hyphen-free GUID keep the names apart.
            string StatementPath = Path.Combine(request.StatementFilePath,
                string.Format("Report_3605C_{0:yyyy-MM-dd_hh_mm_ss}_{1}.xps", DateTime.Now, Guid.NewGuid().ToString().Replace("-", "")));

            StatementPS3605CXpsDrawer_201401 Xps = new StatementPS3605CXpsDrawer_201401(reqnode, StatementPath, Properties.Resource_201401.StaticContent3605C, this.StartFromPageNumber);

            Xps.CreateStatement();
            this._pageCount = Xps.PageCount;

            return StatementPath;
        }

        #endregion
    }
}
