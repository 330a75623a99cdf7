using System;
using Xml.Schema.Linq;
using static wbXMLRequest.wbNPS;

namespace daltebex.RPTX.Statements
{
    /// <summary>
    /// PS 3621-A: selected by the statement service, but no request type or layout of this form exists;
    /// CreateStatement always throws, like the other forms with no .NET report.
    /// </summary>
    public class StatementPS3621A : StatementBase<XTypedElement>
    {
        public override string CreateStatement(StatementMgrLocalType request)
        {
            throw new Exception("StatementPS3621A not implemented in .NET");
        }
    }
}
