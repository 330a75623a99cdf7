/*
 * Binds the 2012 3602N request type to a statement class whose CreateStatement throws for every
 * request and never returns a path.
 */
using xsd = wbXMLRequest;

namespace daltebex.RPTX.Statements
{
    public class StatementPS3602N_2012 :
        StatementBase<xsd.GenerateStatementRequest3602NType_2012>
    {
        public override string CreateStatement(
            xsd.wbNPS.StatementMgrLocalType request)
        {
            throw new System.Exception(
                "StatementPS3602N_2012 not implеmented in .NET");
        }
    }
}
