/*
 * Handles the 2012 layout of the 3602NV statement request, but CreateStatement throws an exception
 * for every request, so this class never produces a statement file.
 */
using System.Windows.Xps.Packaging;

using xsd = wbXMLRequest;

namespace daltebex.RPTX.Statements
{
    public class StatementPS3602NV_2012 :
        StatementBase<xsd.wbNPS.StatementMgrLocalType.GenerateStatementRequest3602NV_2012LocalType>
    {
        public override string CreateStatement(
            xsd.wbNPS.StatementMgrLocalType request)
        {
            throw new System.Exception(
                "StatementPS3602NV_2012 not implеmented in .NET");
        }
    }
}
