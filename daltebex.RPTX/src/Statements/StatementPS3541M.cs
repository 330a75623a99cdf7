/*
 * Declares the 3541M statement for the statement base, but CreateStatement throws straight away,
 * so no file name is built and no document is rendered.
 */
using System;
using System.Xml.Serialization;
using daltebex.RPTX.Statements;
using wbXMLRequest;
using daltebex.RPTX.Properties;
using System.Runtime.CompilerServices;

namespace daltebex.RPTX.Statements
{
    public class StatementPS3541M : StatementBase<GenerateStatementRequest3541MType>
    {

        public override String CreateStatement(wbXMLRequest.wbNPS.StatementMgrLocalType request)
        {
            throw new Exception("StatementPS3541M not implеmented in .NET");
        }

    }
}
