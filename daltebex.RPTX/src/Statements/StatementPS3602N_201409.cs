/*
 * Renders a 3602-N statement from an XML request into an output file under the request's
 * StatementFilePath. Both entry points unwrap the typed request to its untyped XElement and
 * require the Attachment and PSForm3602-N1 child elements. They pass these, with the embedded
 * static content resource, to Drawer3602Nmodern2014_09, which does the drawing. CreateStatement
 * calls the drawer with true and returns a .pdf path, while CreateStatementForRV calls it with
 * false, returns the .xps path and fills PagesCount.
 */
using System;
using System.IO;
using System.IO.Packaging;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Xps.Packaging;
using System.Xml.Linq;
using static wbXMLRequest.wbNPS;

namespace daltebex.RPTX.Statements
{
    /// <summary>
    /// Form 3602-N, September 2014.
    /// </summary>
    public class StatementPS3602N_201409 : StatementBase<wbXMLRequest.GenerateStatementRequest3602NType_201409>
    {
        #region Public properties

        /// <summary>
        /// Returns the statement pages count
        /// </summary>
        public int PagesCount { get; set; }
        
        #endregion

        #region Node names
        /// <summary>
        /// These names are looked up with Element, which matches immediate children of the request
        /// root only, so deeper nodes with these names are not found.
        /// </summary>
        private const string AttachmentNodeName = "Attachment";
        private const string FormNodeName = "PSForm3602-N1";
        #endregion


        /// <summary>
        /// Create statement
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public override string CreateStatement(StatementMgrLocalType request)
        {
            #region Read statement request

            // The direct node takes precedence; the RV wrapper is used only when the direct node
            // is null and the wrapper holds an inner request.
            if (null != request.GenerateStatementRequest3602N_201409)
                _request = request.GenerateStatementRequest3602N_201409;
            else if (null != request.GenerateStatementRequest3602NV_201409 && null != request.GenerateStatementRequest3602NV_201409.GenerateStatementRequest3602N_201409)
                _request = request.GenerateStatementRequest3602NV_201409.GenerateStatementRequest3602N_201409;
            else
                throw new Exception("Statement request node not found.");

            _statementType = request.StatementType;

            XElement statementRequest = _request.Untyped; //Use untyped XElement as Descendants do not work on typed elements.

            #endregion

            // The base name joins the current time, to the second, with a GUID stripped of hyphens
            // (32 hex digits), so two calls in the same second still get distinct names.
            var xpsFilePath = System.IO.Path.Combine(request.StatementFilePath,
                string.Format("Report_3602N_{0:yyyy-MM-dd_hh_mm_ss}_{1}", System.DateTime.Now, System.Guid.NewGuid().ToString().Replace("-", "")));

            // Both paths share one base name: the drawer is given the .xps path while the caller
            // is handed the .pdf path.
            var pdfFilePath = string.Format("{0}.pdf", xpsFilePath);
            xpsFilePath = string.Format("{0}.xps", xpsFilePath);

            if (null != statementRequest)
            {
                var formNode = statementRequest.Element(FormNodeName);
                var attachmentNode = statementRequest.Element(AttachmentNodeName);

                // If either child is missing, nothing is drawn and an exception is thrown.
                if (null != formNode && null != attachmentNode)
                {
                    var drawer = new Drawer3602Nmodern2014_09(formNode, attachmentNode, xpsFilePath,
                        Properties.Resource_201409.StaticContent_3602_N_201409);

                    // Passed true here and false in CreateStatementForRV; PagesCount is not copied
                    // back on this path.
                    drawer.CreateStatement(true);
                    return pdfFilePath;
                }

                throw new Exception("Form and Attachment are required nodes.");
            }

            throw new Exception("Root node not found.");
        }
        
        /// <summary>
        /// Create statement for RV
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public string CreateStatementForRV(StatementMgrLocalType request)
        {
            #region Read statement request

            // Only the RV-wrapped request is accepted here, and neither _request nor
            // _statementType is set.
            if (null == request.GenerateStatementRequest3602NV_201409)
                throw new Exception("Statement request node not found.");

            if (null == request.GenerateStatementRequest3602NV_201409.GenerateStatementRequest3602N_201409)
                throw new Exception("Statement request node not found.");

            #endregion

            var xpsFilePath = System.IO.Path.Combine(request.StatementFilePath,
                string.Format("Report_3602N_{0:yyyy-MM-dd_hh_mm_ss}_{1}.xps", System.DateTime.Now, System.Guid.NewGuid().ToString().Replace("-", "")));

            XElement statementRequest = request.GenerateStatementRequest3602NV_201409.GenerateStatementRequest3602N_201409.Untyped; //Use untyped XElement as Descendants do not work on typed elements.

            // Attachment is checked before the form, so when both are missing the message names
            // Attachment.
            var attachmentNode = statementRequest.Element(AttachmentNodeName);
            if (null == attachmentNode)
                throw new Exception(string.Format("Statement request node '{0}' not found.", AttachmentNodeName));

            var formNode = statementRequest.Element(FormNodeName);
            if (null == formNode)
                throw new Exception(string.Format("Statement request node '{0}' not found.", FormNodeName));

            var drawer = new Drawer3602Nmodern2014_09(formNode, attachmentNode, xpsFilePath, Properties.Resource_201409.StaticContent_3602_N_201409);
            
            drawer.CreateStatement(false);
            
            // PagesCount is only meaningful after this method returns, since it is read from the
            // drawer once drawing has run.
            this.PagesCount = drawer.PagesCount;
            
            return xpsFilePath;
        }

    }
}
