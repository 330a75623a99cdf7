/*
 * Registers the 201307 3600 Rpm statement type, whose CreateStatement always throws an exception
 * and produces no statement file.
 */
using System;
using daltebex.RPTX.Properties;
using wbXMLRequest;

namespace daltebex.RPTX.Statements
{
	public class Statement3600Rpm_201307 : StatementBase<GenerateStatementRequest3600RpmType_201307>
	{
		public override string CreateStatement(wbXMLRequest.wbNPS.StatementMgrLocalType request)
		{
			throw new Exception("StatementPS3600Rpm_201307 not implеmented in .NET");
		}
	}
}
