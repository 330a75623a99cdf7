/*
 * Binds the 201301 3602N request type to a statement class whose CreateStatement throws an
 * exception for every request and never returns a path.
 */
using System;

using System.Printing;
using System.Windows.Xps.Packaging;

using xsd = wbXMLRequest;

namespace daltebex.RPTX.Statements
{
    public class StatementPS3602N_201301 :
        StatementBase<xsd.GenerateStatementRequest3602NType_201301>
    {
        public override string CreateStatement(
            xsd.wbNPS.StatementMgrLocalType request)
        {
            throw new System.Exception(
                "StatementPS3602N_201301 not implеmented in .NET");
        }
    }
}
