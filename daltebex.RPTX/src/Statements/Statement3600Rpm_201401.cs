using System;
using System.IO;
using daltebex.RPTX.Statements;
using wbXMLRequest;

namespace daltebex.RPTX.Statements
{
	public class Statement3600Rpm_201401 : StatementBase<GenerateStatementRequest3600RpmType_201401>
	{
		public override string CreateStatement(wbXMLRequest.wbNPS.StatementMgrLocalType request)
		{
			// The request node is checked before any file name is built, so a missing node throws
			// without creating anything.
			if (request.GenerateStatementRequest3600PM_201401 == null)
			{
				throw new Exception("Statement request node not found.");
			}
			
			//Step 1:Initialize report request parameters 
			string reportFileName = Path.Combine(request.StatementFilePath, string.Format("Report_3600PM_{0:yyyy-MM-dd_hh_mm_ss}_{1}",
				DateTime.Now, Guid.NewGuid().ToString().Replace("-", ""))); //Original XPS file is declared as reportFileName + .xps			

			string outputFileName = string.Format("{0}.pdf", reportFileName);
			string outputFileNameXps = string.Format("{0}.xps", reportFileName);

			//Step 2:Check instance object
			_request = request.GenerateStatementRequest3600PM_201401;
			_statementType = request.StatementType; 

			//Step 3:Call drawer and complete inner reuest for images and barcodes
			var drawer = new Statement3600Rpm_201401_Drawer(this._request.Untyped, reportFileName, daltebex.RPTX.Properties.Resource_201401.StaticContent3600PM_201401);
			drawer.CreateStatement();


			//This value return to web service client as a string destination path for statement
			return outputFileName;
		}


	}

}
