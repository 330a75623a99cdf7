/*
 * Generates a miscellaneous-postage statement for a 2013 request. It checks that the request node
 * exists, builds a unique base file name under StatementFilePath, stores the request and statement
 * type in inherited fields, and runs StatementMPXpsDrawer on the untyped request element.
 */
namespace daltebex.RPTX.Statements
{
  public class Statement_MP_201301 : StatementBase<wbXMLRequest.GenerateStatementRequestMP_2013Type>
  {
    public override string CreateStatement(wbXMLRequest.wbNPS.StatementMgrLocalType request)
    {
      if (request.GenerateStatementRequestMP_2013 == null)
      {
        throw new System.Exception("Statement request node not found.");
      }

      // "hh" is a 12-hour clock, so the hyphenless GUID keeps names apart when timestamps repeat.
      var statementFileName = System.IO.Path.Combine(request.StatementFilePath,
          string.Format("Report_MiscellaneousPostage_{0:yyyy-MM-dd_hh_mm_ss}_{1}", System.DateTime.Now, System.Guid.NewGuid().ToString().Replace("-", "")));

      var pdfStatementFileLocation = string.Format("{0}.pdf", statementFileName);

      _request = request.GenerateStatementRequestMP_2013;
      _statementType = request.StatementType;

      var statementMiscPostageDrawer = new StatementMPXpsDrawer(_request.Untyped, statementFileName, daltebex.RPTX.Properties.Resource_201307.StaticContentMP_201307);

      statementMiscPostageDrawer.CreateStatement();

      // The caller gets the base name plus ".pdf", while the drawer gets it without an extension.
      return pdfStatementFileLocation;
    }
  }
}
