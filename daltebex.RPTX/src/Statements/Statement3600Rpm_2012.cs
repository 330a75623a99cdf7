/*
 * Registers the 2012 3600 Rpm statement type, whose CreateStatement always throws an exception and
 * produces no statement file.
 */
using System;
using daltebex.RPTX.Properties;
using wbXMLRequest;

namespace daltebex.RPTX.Statements
{
	public class Statement3600Rpm_2012 : StatementBase<GenerateStatementRequest3600RpmType_2012>
	{
		public override string CreateStatement(wbXMLRequest.wbNPS.StatementMgrLocalType request)
		{
			throw new Exception("StatementPS3600Rpm_2012 not implеmented in .NET");
		}
	}
}
