using System;
using System.IO;
using daltebex.DABOX.BarCodeServiceLayer;
using daltebex.RPTX.Properties;
using wbXMLRequest;

namespace daltebex.RPTX.Statements
{
    /// <summary>
    /// Generates the xps document for 8125C (Mailer Letter) form base on the XmlRequest passed.
    /// This is a no legacy form in that there is no equivelent in the legacy WebReports.
    /// </summary>
    public class Statement8125C_201407 : StatementBase<GenerateStatementRequest8125CType_201407>
    {
        /// <summary>
        /// Generates the XPS file
        /// </summary>
        /// <param name="request">The form request</param>
        /// <returns>The location of the post script (pdf) file</returns>
        public override string CreateStatement(wbXMLRequest.wbNPS.StatementMgrLocalType request)
        {
            // Only the prefix is passed to the drawer, so it chooses its own file extensions. The
            // GUID keeps names distinct even when the 12-hour stamps match.
            string outputFilePrefix = System.IO.Path.Combine(request.StatementFilePath,
                string.Format("Report_8125C_{0:yyyy-MM-dd_hh_mm_ss}_{1}",
                DateTime.Now, Guid.NewGuid().ToString().Replace("-", "")));

            string outPdfFile = String.Format("{0}.pdf", outputFilePrefix);
            string outxpsFile = String.Format("{0}.xps", outputFilePrefix);

            // Throws when the request node for this statement type is absent, before _request is
            // set.
            if (request.GenerateStatementRequest8125C_201407 == null)
                throw new Exception("Statement request node not found.");

            _request = request.GenerateStatementRequest8125C_201407;
            _statementType = request.StatementType;

            // The 8125C form is built by the 2014 drawer from the untyped XML and the
            // MailerHeader, using the 201409 static content.
            var drawer = new Statement8125CXpsDrawer_2014(
                _request.Untyped,
                outputFilePrefix,
                Resource_201409.StaticContent8125C_2014,
                _request.Form8125C.MailerHeader);

            drawer.CreateStatement();

            // Returns the .pdf path built from the same prefix that was given to the drawer.
            return outPdfFile;


        }


    }
}
