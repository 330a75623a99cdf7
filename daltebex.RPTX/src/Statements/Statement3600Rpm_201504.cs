/*
 * Creates a statement PDF from one request node. It checks that the node exists and builds a
 * unique base path in the request's statement folder from the current time and a GUID without
 * hyphens. It stores the node and statement type in the base-class fields, then passes the node's
 * untyped XML, that base path and a static resource to a drawer.
 */
namespace daltebex.RPTX.Statements {
	public class Statement3600Rpm_201504 : StatementBase<wbXMLRequest.GenerateStatementRequest3600RpmType_201504>
	{
		/// <summary>
		/// <see cref="StatementBase.CreateStatement"/> の実装。
		/// </summary>
		/// <param name="request"></param>
		/// <returns>帳票明細書PDFファイル名</returns>
        public override string CreateStatement(wbXMLRequest.wbNPS.StatementMgrLocalType request)
		{
			// 引数チェック
            if (request.GenerateStatementRequest3600PM_201504 == null)
			{
				// The check runs before any path is built or field is assigned, so a missing node
				// changes neither field.
				throw new System.Exception("Statement request node not found.");
			}

			// 明細書ファイルパス
            string pdfFilePath = System.IO.Path.Combine(request.StatementFilePath, string.Format("Report_3600PM_{0:yyyy-MM-dd_hh_mm_ss}_{1}", System.DateTime.Now, System.Guid.NewGuid().ToString().Replace("-", "")));

			// PDFファイルパス
			string pdfFile = string.Format("{0}.pdf", pdfFilePath);

			// XPSファイルパス
            string xpsFile = string.Format("{0}.xps", pdfFilePath);

			// XMLとは別に生成された帳票フォーマット情報の取得
            this._request = request.GenerateStatementRequest3600PM_201504;
            this._statementType = request.StatementType;

			// 明細書作成ロジック。
			Statement3600Rpm_201504_Drawer drawer = new Statement3600Rpm_201504_Drawer(this._request.Untyped, pdfFilePath, Properties.Resource_201504.StaticContent3600PM_201504);
			// The drawer gets the path without an extension, and the caller gets the same path
			// with ".pdf" added.
			drawer.CreateStatement();

			// 帳票ファイル名を返す
			return pdfFile;
		}
    }
}
