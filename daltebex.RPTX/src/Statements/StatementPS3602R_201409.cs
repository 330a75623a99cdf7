/*
 * Builds a 3602-R statement file from a request by finding the request node, either directly or
 * inside the RV wrapper, taking its PSForm3602-R1 and Attachment XML elements, and passing them
 * with static resource content to a drawer that writes the output. CreateStatement gives the
 * drawer an .xps path and returns the matching .pdf path. CreateStatementForRV accepts only the
 * RV-wrapped node, writes and returns an .xps path, and then copies the drawer's page count into
 * PagesCount.
 */
using System.Drawing.Text;
using System.Net.NetworkInformation;
using System.Transactions;
using daltebex.RPTX.Statements;
using wbXMLRequest;
using System.IO;
using System;
using Xml.Schema.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Xps.Serialization;
using System.Windows.Xps.Packaging;
using System.Windows.Xps;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;
using System.Windows.Shapes;
namespace daltebex.RPTX.Statements
{
	public class StatementPS3602R_201409 : StatementBase<GenerateStatementRequest3602RType_201409>
	{
        /// <summary>
        /// Set only by CreateStatementForRV after drawing; CreateStatement leaves it at its
        /// previous value, which is 0 on a new instance.
        /// </summary>
        public int PagesCount { get; set; }
		public override string CreateStatement(global::wbXMLRequest.wbNPS.StatementMgrLocalType request)
		{
			// The direct node wins over the RV wrapper when both are present.
			if (request.GenerateStatementRequest3602R_201409 != null)
			{
				this._request = request.GenerateStatementRequest3602R_201409;
			}
			else
				if (request.GenerateStatementRequest3602RV_201409 != null && request.GenerateStatementRequest3602RV_201409.GenerateStatementRequest3602R_201409 != null)
				{
					this._request = request.GenerateStatementRequest3602RV_201409.GenerateStatementRequest3602R_201409;
				}
				else
				{
					throw new Exception("Statement request node not found.");
				}
			// Only this method records the statement type; CreateStatementForRV does not.
			this._statementType = request.StatementType;
			var reqElt = this._request.Untyped;
			// The dashless GUID adds 32 hex characters, so two calls in the same second still get
			// distinct names. The hh specifier is a 12-hour clock, so the time part alone can
			// repeat between morning and afternoon.
			var fileName = System.IO.Path.Combine(request.StatementFilePath, string.Format("Report_3602R_{0:yyyy-MM-dd_hh_mm_ss}_{1}", DateTime.Now, Guid.NewGuid().ToString().Replace("-", "")));
			var filePath = string.Format("{0}.pdf", fileName);
			var xpsFileName = string.Format("{0}.xps", fileName);
			// A request node without XML content fails here, after the file names are built but
			// before anything is drawn.
			if (reqElt != null)
			{
				var psForm = reqElt.Element("PSForm3602-R1");
				var attachment = reqElt.Element("Attachment");
				if (psForm != null && attachment != null)
				{
					var d = new Drawer3602Rmodern2014_09(psForm,attachment,xpsFileName, daltebex.RPTX.Properties.Resource_201409.StaticContent_3602_R_201409);
					// Passes true, where CreateStatementForRV passes false.
					d.CreateStatement(true);
					return filePath;
				}
				else
				{
					throw new Exception("Form and Attachment are required nodes.");
				}
			}
			else
			{
				throw new Exception("Root node not found.");
			}
		}

        public string CreateStatementForRV(global::wbXMLRequest.wbNPS.StatementMgrLocalType request)
        {
            if (request.GenerateStatementRequest3602RV_201409 == null)
            {
                throw new Exception("Statement request node not found.");
            }

            if (request.GenerateStatementRequest3602RV_201409.GenerateStatementRequest3602R_201409 == null)
            {
                throw new Exception("Statement request node not found.");
            }
            
            
            // Uses the same naming scheme as CreateStatement but appends .xps directly.
            var filePath = System.IO.Path.Combine(
                request.StatementFilePath,
                string.Format(
                    "Report_3602R_{0:yyyy-MM-dd_hh_mm_ss}_{1}.xps",
                    DateTime.Now,
                    Guid.NewGuid().ToString().Replace("-", "")));
            var reqElt = request.GenerateStatementRequest3602RV_201409.GenerateStatementRequest3602R_201409.Untyped;
            // Attachment is checked before PSForm3602-R1, so when both are missing the error names
            // Attachment.
            var attachment = reqElt.Element("Attachment");
            if (attachment == null)
            {
                throw new Exception(string.Format("Statement request node '{0}' not found.", "Attachment"));
            }

            var psForm = reqElt.Element("PSForm3602-R1");
            if (psForm == null)
            {
                throw new Exception(string.Format("Statement request node '{0}' not found.", "PSForm3602-R1"));
            }
            
            var drw = new Drawer3602Rmodern2014_09(psForm, attachment, filePath, daltebex.RPTX.Properties.Resource_201409.StaticContent_3602_R_201409);
            drw.CreateStatement(false);

            // The drawer's count is read only after CreateStatement(false) has run.
            PagesCount = drw.PagesCount;
            return filePath;
        }
	}
}
