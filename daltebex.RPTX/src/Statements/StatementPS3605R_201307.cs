/*
 * Binds the 3605R 201307 request type to the statement base class; CreateStatement throws an
 * exception for every request and returns no path.
 */
using System;
using daltebex.RPTX.Properties;
using wbXMLRequest;
using static wbXMLRequest.wbNPS;

namespace daltebex.RPTX.Statements
{
    public class StatementPS3605R_201307 : StatementBase<GenerateStatementRequest3605RType_201307>
    {
        #region implemented Methods

        public override string CreateStatement(StatementMgrLocalType request)
        {
            throw new Exception("StatementPS3605R_201307 not implеmented in .NET");
        }

        #endregion

    }
}
