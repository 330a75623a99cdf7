/*
 * Binds the 3605RV 201301 request node type to the statement base class; CreateStatement throws an
 * exception for every request and returns no path.
 */
using System;
using daltebex.RPTX.Properties;
using wbXMLRequest;
using static wbXMLRequest.wbNPS;

namespace daltebex.RPTX.Statements
{
    public class StatementPS3605RV_201301 : StatementBase<StatementMgrLocalType.GenerateStatementRequest3605RV_201301LocalType>
    {
        #region implemented Methods

        public override string CreateStatement(StatementMgrLocalType request)
        {
            throw new Exception("StatementPS3605RV_201301 not implеmented in .NET");
        }
        #endregion
    }
}
