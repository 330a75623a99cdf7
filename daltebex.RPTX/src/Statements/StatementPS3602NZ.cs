/*
 * Binds the 3602NZ request type to the statement base class; CreateStatement throws an exception
 * for every request and returns no path.
 */
using System;
using wbXMLRequest;
using static wbXMLRequest.wbNPS;

namespace daltebex.RPTX.Statements
{
    public class StatementPS3602NZ : StatementBase<GenerateStatementRequest3602NZType>
    {
        #region implemented Methods

        public override string CreateStatement(StatementMgrLocalType request)
        {
            throw new Exception("StatementPS3602NZ not implеmented in .NET");
        }

        #endregion
    }
}
