/*
 * Builds a 3602-N statement as an XPS file from an XML request by finding the request node,
 * requiring its form and attachment child elements, and handing them with static resource content
 * to Drawer3602Nmodern201401. CreateStatement takes either the direct request node or the one
 * nested in the NV wrapper, stores it and the statement type in inherited fields, and draws with
 * true. CreateStatementForRV takes only the nested node, draws with false and copies the drawer's
 * page count into PagesCount.
 */
#region Using Directives

using System;
using System.Windows;
using System.Xml.Linq;
using System.IO;
using wbXMLRequest;


#endregion

namespace daltebex.RPTX.Statements
{
    public class StatementPS3602N_201401 : StatementBase<wbXMLRequest.GenerateStatementRequest3602NType_201401>
    {
        /// <summary>
        /// Both names are looked up only as direct children of the request root.
        /// </summary>
        private const string AttachmentNodeName = "Attachment";
        private const string FormNodeName = "PSForm3602-N1";
		
		#region Public properties
		/// <summary>
		/// Only CreateStatementForRV sets this, after drawing; CreateStatement leaves it unchanged.
		/// </summary>
		public int PagesCount { get; set; }

        #endregion

        public override string CreateStatement(wbXMLRequest.wbNPS.StatementMgrLocalType request)
        {
            // When both request nodes are present, the direct node wins over the nested one.
            if (request.GenerateStatementRequest3602N_201401 != null)
            {
                _request = request.GenerateStatementRequest3602N_201401;
            }
            else if (request.GenerateStatementRequest3602NV_201401 != null && request.GenerateStatementRequest3602NV_201401.GenerateStatementRequest3602N_201401 != null)
            {
                _request = request.GenerateStatementRequest3602NV_201401.GenerateStatementRequest3602N_201401;
            }
            else
            {
                // Thrown before _request or _statementType are assigned, so those inherited fields
                // keep any earlier values.
                throw new Exception("Statement request node not found.");
            }
            _statementType = request.StatementType;

            XElement rootEl = _request.Untyped;
            // The GUID with hyphens removed adds 32 hex characters, so two calls in the same
            // second still get different names.
            string filePathBase = Path.Combine(request.StatementFilePath, string.Format("Report_3602N_{0:yyyy-MM-dd_hh_mm_ss}_{1}", DateTime.Now, Guid.NewGuid().ToString().Replace("-", "")));
            string filePath = string.Format("{0}.pdf", filePathBase);
            string xpsFilePath = string.Format("{0}.xps", filePathBase);
            if (rootEl != null)
            {
                XElement formEl = rootEl.Element(FormNodeName);
                XElement attachmentEl = rootEl.Element(AttachmentNodeName);
                if (formEl != null && attachmentEl != null)
                {
                    var drawer = new Drawer3602Nmodern201401(formEl, attachmentEl, xpsFilePath, Properties.Resource_201401.StaticContent3602N_201401);
                    drawer.CreateStatement(true);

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

        public string CreateStatementForRV(wbXMLRequest.wbNPS.StatementMgrLocalType request)
        {
            if (request.GenerateStatementRequest3602NV_201401 == null)
            { 
                throw new Exception("Statement request node not found.");
            }

            // Checking each level separately means the chained access below cannot hit a null
            // wrapper.
            if (request.GenerateStatementRequest3602NV_201401.GenerateStatementRequest3602N_201401 == null)
            {
                throw new Exception("Statement request node not found.");
            }

            string statementFilePath = Path.Combine(request.StatementFilePath, string.Format("Report_3602N_{0:yyyy-MM-dd_hh_mm_ss}_{1}.xps", DateTime.Now, Guid.NewGuid().ToString().Replace("-", "")));
            XElement rootEl = request.GenerateStatementRequest3602NV_201401.GenerateStatementRequest3602N_201401.Untyped;
            XElement attachmentRootEl = rootEl.Element(AttachmentNodeName);
            if (attachmentRootEl == null)
            {
                throw new Exception(string.Format("Statement request node '{0}' not found.", AttachmentNodeName));
            }

            XElement formRootEl = rootEl.Element(FormNodeName);
            if (formRootEl == null)
            {
                throw new Exception(string.Format("Statement request node '{0}' not found.", FormNodeName));
            }

            var drawer = new Drawer3602Nmodern201401(formRootEl, attachmentRootEl, statementFilePath, Properties.Resource_201401.StaticContent3602N_201401);
            drawer.CreateStatement(false);
            // The drawer knows its page count only after CreateStatement has run.
            PagesCount = drawer.PagesCount;
            return statementFilePath;
        }
    }
}
