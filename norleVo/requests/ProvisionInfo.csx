// The company's provisioning row in wbDB (what the provisioning of a site writes), for MailOwnerApi, MidCridAPI,
// PackageTrackingApi and GetPackageTrackingApi. The API access id and key are those of standins.conf [WbiApi],
// stored encrypted as the jobs read them (009 RijndaelCryptoHelper). Run from the repository root:
//   csharp -r:System.Data -r:norleVo/bin/Debug/daltebex.CommonX.dll norleVo/requests/ProvisionInfo.csx < /dev/null
// (the server is that of norleVo/wbDB.xml; NTLM_USER_FILE as for norleVo.exe).
var crypto = new daltebex.CommonX.Cryptography.RijndaelCryptoHelper();
using (var db = new System.Data.SqlClient.SqlConnection("Data Source=127.0.0.1;Initial Catalog=wbDB;Integrated Security=True"))
{
	db.Open();
	var insert = new System.Data.SqlClient.SqlCommand("INSERT INTO ProvisionInfo (ApiKey, ApiAccessID, IsProvisioned, ApplicationName, CompanyID, RequestorID, NameCompany, " +
		"CompanyLocID, NameLocation, ZipCode, State, PCSSent, PCSTaken, SiteID, CRID, PdfIsCRIDSubDirectorySelected, PdfUseCustomNaming, " +
		"XmlIsCRIDSubDirectorySelected, XmlUseCustomNaming, IsEnterprise, DateTimeAdded) VALUES (@key, @id, 1, 'NPS', 42, 7, 'Acme Mail Co', " +
		"3, 'Main', '30301', 'GA', '', '', 1, '5001234', 0, 0, 0, 0, 0, GETDATE())", db);
	insert.Parameters.AddWithValue("@key", crypto.Encrypt("wbi-key-1"));
	insert.Parameters.AddWithValue("@id", crypto.Encrypt("wbi-access-1"));
	print(insert.ExecuteNonQuery() + " ProvisionInfo row added");
}
