/*
 * Accepts a 3600EZ statement request but produces nothing: CreateStatement always throws, so
 * callers get an exception instead of a file path.
 */
using System;
using System.Windows.Xps.Packaging;
using System.Windows.Xps;
using System.Windows;
using wbXMLRequest;
using daltebex.RPTX.Properties;

namespace daltebex.RPTX.Statements
{
    public class StatementPS3600EZ : StatementBase<wbXMLRequest.GenerateStatementRequest3600EZType>
    {
        public override string CreateStatement(wbXMLRequest.wbNPS.StatementMgrLocalType request)
        {
            throw new Exception("StatementPS3600EZ not implеmented in .NET");
        }
    }
}
