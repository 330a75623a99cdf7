/*
 * Supplies the fixed development-environment values behind IMiscEnvironment: host names, web and
 * API URLs, storage container, bucket and queue names, connection strings and credentials. Each
 * member either returns a literal or builds a string from its arguments with string.Format or
 * concatenation. Nothing reads configuration or keeps state, so members can be called in any order
 * and any number of times. Three families of URL builders (no prefix, CA and TA) follow the same
 * patterns against three separate dev domains. A caller gets these dev values only when it has
 * been handed this implementation of the interface.
 */
using System.Web;
using System;



namespace daltebex.Shasta.Framework
{
    #region DEV
    /// <summary>
    /// Internal and without fields, so only this assembly can create it, and any two instances
    /// return identical values.
    /// </summary>
    internal class MiscDev : IMiscEnvironment
    {
        #region IMiscEnvironment Members

        /// <summary>
        /// Puts applicationName in front of the locator dev domain as a subdomain, so "acme" gives
        /// "acme." followed by that domain. string.Format renders a null argument as empty, so null
        /// yields a host that starts with a dot.
        /// </summary>
        public string TAGetCompanyAppDomainName(string applicationName)
        {
            return string.Format("{0}.locator-dev.example", applicationName);
        }

        /// <summary>
        /// Same subdomain pattern as TAGetCompanyAppDomainName, but on the nimbus dev domain used
        /// by every CA member below.
        /// </summary>
        public string CAGetCompanyAppDomainName(string applicationName)
        {
            return string.Format("{0}.nimbus-dev.example", applicationName);
        }

        /// <summary>
        /// Same subdomain pattern on the mailhub dev domain, which the unprefixed URL builders in
        /// this class also use.
        /// </summary>
        public string GetCompanyAppDomainName(string applicationName)
        {
            return string.Format("{0}.mailhub-dev.example", applicationName);
        }

        /// <summary>
        /// Returns true with no condition, so every branch a caller gates on IsDebug runs in this
        /// environment.
        /// </summary>
        public bool IsDebug()
        {
            return true;
        }

        /// <summary>
        /// The four AddToIt endpoints share one dev tenant base and differ only in path. Each MO
        /// variant adds "mo" to the end of its non-MO path.
        /// </summary>
        public string AddToItAutoDownloadEndPoint()
        {
            return "https://tenant-dev.addtoit.example/list";
        }

        public string AddToItAutoMODownloadEndPoint()
         {
            return "https://tenant-dev.addtoit.example/listmo";
        }

        public string AddToItStatementEndpoint()
        {
            return "https://tenant-dev.addtoit.example/statement";
        }

        public string AddToItMOStatementEndpoint() 
            {
            return "https://tenant-dev.addtoit.example/statementmo";
            }

            public string BfvContainer() {
            return "wbbyforvalidatedev";
        }

        public string DefaultContainer()
        {
            return "wbshastadev";
        }


        /// <summary>
        /// The three SMS members return fixed strings that are handed back unchanged on every call.
        /// </summary>
        public string GetSMSAccountSID()
        {
            return "<sms-account-sid>";
        }

        public string GetSMSAuthToken()
        {
            return "<sms-auth-token>";
        }

        public string GetSMSPhoneNum()
        {
            return"+15555550100"; 
        }

        /// <summary>
        /// Bucket names for the older series use underscores and the V3 names use hyphens. Copy
        /// each spelling exactly when adding another.
        /// </summary>
        public string GetDropShipDataBucket()
        {
            return "dsdd2_test";
        }

        public string GetDropShipDataBucketV3()
        {
            return "dsdd3-test"; 
        }

        /// <summary>
        /// Returns the same name as GetDropShipDataBucketV3, so callers of Latest read the V3
        /// bucket. Changing only this method moves those callers to another bucket and leaves
        /// callers of V3 where they are.
        /// </summary>
        public string GetDropShipDataBucketLatest() 
        {
            return "dsdd3-test";
        }

        public string GetLabelListDataBucket()
        {
            return "lldd2_test";
        }

        public string GetLabelListDataBucketV3()
        {          
            return "lldd3-test"; 
        }

        /// <summary>
        /// Mirrors GetLabelListDataBucketV3 in the same way GetDropShipDataBucketLatest mirrors its
        /// V3 method.
        /// </summary>
        public string GetLabelListDataBucketLatest()
        {
            return "lldd3-test";
        }
        public string GetPostalDSDDDataBucket()
        {
            return "netdsdd2_test";
        }
        public string GetPostalDSDDDataBucketV3()
        {
            return "netdsdd3-test";
        }
        /// <summary>
        /// Returns the same bucket as GetPostalDSDDDataBucketV3.
        /// </summary>
        public string GetPostalDSDDDataBucketLatest()
        {
            return "netdsdd3-test";
        }
        public string GetPostalLLDDDataBucket()
        {
            return "netlldd2_test";
        }
        public string GetPostalLLDDDataBucketV3()
        {
            return "netlldd3-test";
        }

         /// <summary>
         /// Returns the same bucket as GetPostalLLDDDataBucketV3.
         /// </summary>
         public string GetPostalLLDDDataBucketLatest()
         {
             return "netlldd3-test";
         }
        /// <summary>
        /// Under C# overload resolution, a call with no argument binds to this parameterless
        /// overload, because it needs no default value filled in. The bool overload below is
        /// reached only through an explicit argument or by a caller that sees only that signature.
        /// </summary>
        public string AWSAccessKey()
        {
           return "<aws-access-key-id>";
        }

        /// <summary>
        /// Passing forceProd as true returns the production key even though this is the dev
        /// environment. With false or no argument it returns the same value as the parameterless
        /// overload.
        /// </summary>
        public string AWSAccessKey(bool forceProd = false)
        {
            if(forceProd)
            { 
              return "<aws-prod-access-key-id>";
            }
            return "<aws-access-key-id>";            
        }

        public string AWSSecretAccessKey()
        {
            return "<aws-secret-access-key>";            
        }

        /// <summary>
        /// Follows the same forceProd rule as AWSAccessKey(bool). Callers need to pass the same
        /// flag to both methods, or the key id and the secret will come from different accounts.
        /// </summary>
        public string AWSSecretAccessKey(bool forceProd = false)
        {
            if(forceProd)
            { 
              return "<aws-prod-secret-access-key>";
            }
            return "<aws-secret-access-key>";           
        }

        public string RootPwnSecureHost() {
            return "www.mailhub-dev.example";
        }

        /// <summary>
        /// A bare zone name with no scheme or "www". RootHost returns the same value.
        /// </summary>
        public string HostedZoneName() {
            return "mailhub-dev.example";
        }

        public string HostedZoneCName() {
            return "web-env-dev.example";
        }

        public string HostedZoneID() {
            return "<hosted-zone-id>";
        }

        /// <summary>
        /// The applicationName argument is ignored. url is appended after a fixed slash, so a url
        /// that already starts with "/" produces a double slash.
        /// </summary>
        public string PWNTooltipContentUrl(string url, string applicationName) {
            return "https://mailhub-dev-docs.example/" + url;
        }

        public string PWNreCaptchaSiteKey() {
            return "<recaptcha-site-key>";
        }

        public string PWNreCaptchaSecretKey() {
            return "<recaptcha-secret-key>";
        }

        #endregion

        /// <summary>
        /// Includes the https scheme. ApiDomainName at the end of the class returns the same host
        /// without it.
        /// </summary>
        public string ApiHost()
        {
            return "https://api.mailhub-dev.example";
        }

        public string UORecordsContainer()
        {
            return "wbiuorecordsdev"; 
        }

        /// <summary>
        /// Returns the same constant on every call, so every message sent with it carries one
        /// shared group ID.
        /// </summary>
        public string FIFOMessageGroupID()
        {
            return "DEV5eeeaae4-fd5e-4ad7-aac5-7d9365370944"; 
        }

        public string P1DocsContainer()
        {             
            return "wbip1docsdev"; 
        }

        public string P1DocsTestContainer()
        {                   
            return "shastadev";
        }

        /// <summary>
        /// Uses plain http. WbiApiHost returns the same host with https.
        /// </summary>
        public string WbiHostUrl()
        {
            return "http://dev.corpsite.example";
        }

        public string FreightBlobContainer()
        {
            return "dev_freightplan"; 
        }

        public string MemCachedEndpoint()
        {
            return "cache-dev.example";
        }

        /// <summary>
        /// This port is also returned by CAMemCachedPort, TAMemCachedPort and WbiMemCachedPort.
        /// </summary>
        public int MemCachedPort()
        {
            return 11211;
        }

        public string MDMgrInBoundBlobContainer()
        {
            return "dev_mdmgrinbound";
        }

        /// <summary>
        /// The outbound blob container and the outbound queue share one name, so both must change
        /// together if they are to stay paired.
        /// </summary>
        public string MDMgrOutBoundBlobContainer()
        {
            return "dev_mdmgroutbound";
        }

        public string MDMgrOutBoundQueueName()
        {
            return "dev_mdmgroutbound";
        }

        /// <summary>
        /// Dead-letter name: the outbound queue name with "dead" appended.
        /// </summary>
        public string MDMgrOutBoundQueueNameDead()
        {
            return "dev_mdmgroutbounddead";
        }

        public string MegaReportContainer()
        {
            return "wbimegareportsdev"; 
        }

        public string MDRClientsContainer()
        {
            return "wbidownloadsdev";
        }

        public string P1MailOwnerDocsContainer()
        {
            return "wbip1modocsdev";
        }

        /// <summary>
        /// path is appended verbatim with no separator added. "/Reports" gives the www host
        /// followed by "/Reports", and the default "" gives the bare site root.
        /// </summary>
        public string PostalWebUrl(string path = "")
        {
            return string.Format("https://www.mailhub-dev.example{0}", path);
        }

        public string PWNHubConnection()
        {
            return "https://www.mailhub-dev.example";
        }

        public string PWNBackplane() {
            return "PWNDEV";
        }

        /// <summary>
        /// Uses MySQL-connector keywords such as Convert Zero Datetime. The database name inside it
        /// must match ReportingDatabaseName, or code that uses both will target different
        /// databases.
        /// </summary>
        public string ReportingConnectionString()
        {
            return "server=aurora-dev.example;user id=dbuser;Password=<password>;Convert Zero Datetime=True;Allow Zero Datetime=True;persistsecurityinfo=True;database=PWNReportingDev;AutoEnlist=false;SslMode=None;";
        }

        public string ReportingDatabaseName() {
            return "PWNReportingDev";
        }

        public string SassAppsContainer()
        {
            return "wbisaasappsdev"; 
        }

        public string SaaSAppWebUrl(string applicationName)
        {
            return string.Format("https://{0}.mailhub-dev.example", applicationName);
        }

        /// <summary>
        /// Uses SQL Server keywords. The server is the same one used by DBConnectionString,
        /// CADBConnectionString and WbiConnectionString; only the catalog differs.
        /// </summary>
        public string SignalRDBConnectionString()
        {
            return "Data Source=sqldb-dev.example;Initial Catalog=SingnalRBkPlnDev;User ID=dbuser;Password=<password>;Trusted_Connection=False;Encrypt=False;MultipleActiveResultSets=True";
        }

        /// <summary>
        /// The database named here must stay in step with IMTDatabaseName. Unlike
        /// ReportingConnectionString, this string sets no SslMode.
        /// </summary>
        public string IMTConnectionString()
        {
            return "server=aurora-imt-dev.example;user id=dbuser;Password=<password>;Convert Zero Datetime=True;Allow Zero Datetime=True;persistsecurityinfo=True;database=PWNReportingIMTDev;AutoEnlist=false";
        }

        public string IMTDatabaseName() {
            return "PWNReportingIMTDev"; 
        }
              
        public string DBConnectionString()
        {
          return "Data Source=sqldb-dev.example;Initial Catalog=ShastaDev;User ID=dbuser;Password=<password>;Trusted_Connection=False;Encrypt=False;MultipleActiveResultSets=True";
        }

        public string StatementImportContainer()
        {
            return "wbistmtimportdev";
        }

        public string StatementImportContainerMO()
        {
            return "wbistmtimportmodev"; 
        }

        public string StatsServiceContainer()
        {
            return "statsservicedev"; 
        }

        public string StatsServiceContainerV2() {
            return "statsservice2dev";
        }

        public string EasypostApiKey()
        {
            return "<easypost-api-key>"; 
        }       

        public string SupportFilesContainer()
        {
            return "wbisupportfilesdev";
        }

        public string AuroraMySqlBulkInsertBucket()
        {
            return "wbiproject1devs";
        }
               
        public string CompanySignupUrl()
        {
            return "https://www.mailhub-dev.example/GetStarted";
        }

        public string FrameworkBuildType()
        {
            return "DEVELOPMENT";
        }

        public string AuthorizeNetApiKey()
        {
            return "<authorizenet-api-key>";
        }

        public string AuthorizeNetApiLoginID()
        {
            return "<authorizenet-api-login-id>";
        }

        public string AuthorizeNetApiKey_CAP1()
        {
            return "<authorizenet-api-key>";
        }

        public string AuthorizeNetApiLoginID_CAP1()
        {
            return "<authorizenet-api-login-id>";
        }

        /// <summary>
        /// pathAndQuery is appended straight after "/MailOwners". With "acme" and "?tab=2" the
        /// result is the acme subdomain followed by "/MailOwners?tab=2".
        /// </summary>
        public string MailOwnerWebUrl(string applicationName, string pathAndQuery = "")
        {
            return string.Format("https://{0}.mailhub-dev.example/MailOwners{1}", applicationName, pathAndQuery);
        }

        public string RootLoginWebUrl()
        {
            return "https://www.mailhub-dev.example/Account/LogOn";
        }

        public string RootHost()
        {
            return "mailhub-dev.example";
        }

        public string HubSpotPortalID()
        {
            return "<hubspot-portal-id>";
        }

        public string MembersWebUrl(string applicationName)
        {
            return string.Format("https://{0}.mailhub-dev.example/Members", applicationName);
        }

        public string LoginWebUrl(string applicationName)
        {
            return string.Format("https://{0}.mailhub-dev.example/Account/LogOn", applicationName);
        }

        public string LoggedOutWebUrl() {
            return "https://www.mailhub-dev.example/Account/LoggedOut";
        }

        /// <summary>
        /// General builder for the mailhub app URLs. With "acme" and "/Orders?id=5" it returns
        /// https on the acme subdomain followed by "/Orders?id=5". An empty pathAndQuery gives the
        /// subdomain root.
        /// </summary>
        public string ApplicationWebUrl(string applicationName, string pathAndQuery = "")
        {
            return string.Format("https://{0}.mailhub-dev.example{1}", applicationName, pathAndQuery);
        }

        /// <summary>
        /// BlobRootUrl returns the same https value, so code that uses either blob root reaches the
        /// same host.
        /// </summary>
        public string BlobRootSSLUrl()
        {
            return "https://files-dev.example";
        }

        public string BlobRootUrl()
        {
            return "https://files-dev.example";
        }

        /// <summary>
        /// deadLetter picks between the live queue and its dead-letter partner. The default, false,
        /// returns the live queue.
        /// </summary>
        public string StatsServiceQueue(bool deadLetter = false) {
            return deadLetter ? "dev_statsservicedead" : "dev_statsservice";
        }

        /// <summary>
        /// Builds one queue per company. For companyID 42 it returns "dev_edocstmtready_42", or
        /// "dev_edocstmtready_dead_42" when deadLetter is true. Note that "dead" goes before the
        /// ID.
        /// </summary>
        public string EDocStatementReadyQueue(long companyID, bool deadLetter = false) {
            return deadLetter ? string.Format("dev_edocstmtready_dead_{0}", companyID) : string.Format("dev_edocstmtready_{0}", companyID);
        }

        public string EDocStatementRetryQueue(bool deadLetter = false) {
            return deadLetter ? "dev_edocstmtretry_dead" : "dev_edocstmtretry";
        }

        public string EDocStatementNoticeQueue(bool deadLetter = false) {
            return deadLetter ? "dev_edocstmtnotice_dead" : "dev_edocstmtnotice";
        }

        public string CompanyWebUrl(string applicationName)
        {
            return string.Format("https://{0}.mailhub-dev.example/Company", applicationName);
        }

        /// <summary>
        /// Returns a composite format string with an unfilled {0} slot rather than a finished URL.
        /// A caller needs to pass it through string.Format with an application name to get a usable
        /// address.
        /// </summary>
        public string ShipperWebUrl()
        {
            return  "https://{0}.mailhub-dev.example/Shippers";
        }

        /// <summary>
        /// Plugin download for the client side. FreightSchedulerPluginsURL points to the
        /// company-side plugin in the same folder.
        /// </summary>
        public string FreightSchedulerClientPluginsURL()
            {
                return "https://downloads-dev.example/dev_wbischeduler/PostalWeb.NET_CLIENT_SCHD_PLUGIN_DEV.EXE.exe";
            }

        public string FreightSchedulerPluginsURL()
        {
            return "https://downloads-dev.example/dev_wbischeduler/PostalWeb.NET_COMPANY_SCHD_PLUGIN_DEV.EXE.exe";
        }
        #region Cloud Addressing       
        /// <summary>
        /// Cloud Addressing members mirror the unprefixed ones but use the nimbus dev domain.
        /// </summary>
        public string CAApiKey()
        {
            return "<ca-api-key>";
        }

        public string CAApiAccessID()
        {
            return "<ca-api-access-id>";
        }

        public string CADBConnectionString()
        {
            return "Data Source=sqldb-dev.example;Initial Catalog=CldAddrDev;User ID=dbuser;Password=<password>;Trusted_Connection=False;Encrypt=False;MultipleActiveResultSets=True";
        }

        public string CAreCaptchaSiteKey()
        {
            return "<ca-recaptcha-site-key>";
        }

        public string CAreCaptchaSecretKey()
        {
            return "<ca-recaptcha-secret-key>";
        }

        /// <summary>
        /// Same contract as ApplicationWebUrl: pathAndQuery is appended verbatim after the
        /// subdomain host.
        /// </summary>
        public string CAApplicationWebUrl(string applicationName, string pathAndQuery = "")
        {
            return string.Format("https://{0}.nimbus-dev.example{1}", applicationName, pathAndQuery);
        }

        public string CAMembersWebUrl(string applicationName)        {
            return string.Format("https://{0}.nimbus-dev.example/Members", applicationName);
        }

        /// <summary>
        /// Builds its result by concatenation, which also treats a null appName as empty. The
        /// result is identical to CARootLoginWebUrl(string).
        /// </summary>
        public string CALoginWebUrl(string appName)        {
            return "https://" + appName + ".nimbus-dev.example/Account/LogOn";
        }
                
        public string CARootPwnSecureHost()
        {
            return "www.nimbus-dev.example";
        }

        public string CAAppHost(string applicationName)
        {
            return string.Format("{0}.nimbus-dev.example", applicationName);
        }

        /// <summary>
        /// The parameterless overload targets the www host. The string overload below targets the
        /// given app subdomain.
        /// </summary>
        public string CARootLoginWebUrl()
        {
            return "https://www.nimbus-dev.example/Account/LogOn";
        }

        public string CARootLoginWebUrl(string appName)
        {
            return "https://" + appName + ".nimbus-dev.example/Account/LogOn";
        }
        
        public string CALoggedOutWebUrl(string appName)
        {
            return "https://" + appName + ".nimbus-dev.example/Account/LoggedOut";
        }

        /// <summary>
        /// Joins each segment to the app host with a single "/". ("acme", "Orders", "5") gives the
        /// acme host followed by "/Orders/5", and no segments gives the bare host. A segment that
        /// already starts with "/" produces "//". Passing a null array explicitly makes the foreach
        /// throw NullReferenceException.
        /// </summary>
        public string CAAppWebUrl(string appName, params string[] pathSegments)
        {
            string url = string.Empty;
            url = "https://" + appName + ".nimbus-dev.example";

            foreach (var segment in pathSegments)
            {
                url = url + "/" + segment;
            }

            return url;
        }

        public string CACompanySignupUrl()
        {
            return "https://www.nimbus-dev.example/Account/Company";
        }

        /// <summary>
        /// Same verbatim-append rule as PostalWebUrl, on the www nimbus host.
        /// </summary>
        public string CAWebUrl(string path = "")
        {
            return string.Format("https://www.nimbus-dev.example{0}", path);
        }

        // For SaaSApp files
        public string CABlobRootUrl()
        {
            // Plain http. CABlobRootSSLUrl returns the https form of the same host.
            return "http://nimbus-files-dev.example";
        }

        public string CABlobRootSSLUrl()
        {
            return "https://nimbus-files-dev.example";
        }

        public string CAHostedZoneID()
        {
            return "<ca-hosted-zone-id>";
        }

        public string CAHostedZoneName()
        {
            return "nimbus-dev.example";
        }

        public string CAHostedZoneCName()
        {
            return "nimbus-env-dev.example";
        }

        public string CAApiHost()
        {
            return "https://api.nimbus-dev.example";
        }

        public string CAApiDomainName()
        {
            return "api.nimbus-dev.example";
        }

        public string CARootHost()
        {
            return "nimbus-dev.example";
        }

        public string CACompanyWebUrl(string applicationName)
        {
            return string.Format("https://{0}.nimbus-dev.example/Company", applicationName);
        }

        public string CAOwnerWebUrl(string applicationName)
        {
            return string.Format("https://{0}.nimbus-dev.example/Owners", applicationName);
        }

        public string CASaaSAppWebUrl(string applicationName)
        {
            return string.Format("https://{0}.nimbus-dev.example", applicationName);
        }

        /// <summary>
        /// Returns the same container name as TaDefaultContainer.
        /// </summary>
        public string CaDefaultContainer()
        {
            return "cldaddrdev";
        }

        public string CAMemCachedEndpoint()
        {
            return "cache-dev.example";
        }

        public int CAMemCachedPort()
        {
            return 11211;
        }

        /// <summary>
        /// A null or empty applicationName falls back to the bare domain. With "acme" and
        /// "help/a.html" the result is https on the acme subdomain followed by "/help/a.html". With
        /// "" it is the bare domain followed by "/help/a.html".
        /// </summary>
        public string CATooltipContentUrl(string url, string applicationName)
        {
            if (!string.IsNullOrEmpty(applicationName))
                return "https://" + applicationName + ".nimbus-dev.example/" + url;
            else
                return "https://nimbus-dev.example/" + url;
        }

        public string CABackplane() {
            return "CldAddrDev";
        }

        /// <summary>
        /// A hub subdomain separate from the www and app hosts.
        /// </summary>
        public string CAHubConnection() {
            return "https://hub.nimbus-dev.example";
        }
        #endregion
        #region True Address
        /// <summary>
        /// True Address members repeat the Cloud Addressing patterns on the locator dev domain.
        /// </summary>
        public string TAApplicationWebUrl(string applicationName, string pathAndQuery = "")
        {
            return string.Format("https://{0}.locator-dev.example{1}", applicationName, pathAndQuery);
        }

        public string TAMembersWebUrl(string applicationName)
        {
            return string.Format("https://{0}.locator-dev.example/Members", applicationName);
        }

        public string TALoginWebUrl(string appName)
        {
            return "https://" + appName + ".locator-dev.example/Account/LogOn";
        }

        public string TARootPwnSecureHost()
        {
            return "www.locator-dev.example";
        }

        public string TAAppHost(string applicationName)
        {
            return string.Format("{0}.locator-dev.example", applicationName);
        }

        public string TARootLoginWebUrl()
        {
            return "https://www.locator-dev.example/Account/LogOn";
        }

        public string TARootLoginWebUrl(string appName)
        {
            return "https://" + appName + ".locator-dev.example/Account/LogOn";
        }

        public string TALoggedOutWebUrl(string appName)
        {
            return "https://" + appName + ".locator-dev.example/Account/LoggedOut";
        }

        /// <summary>
        /// Same joining rules and edge cases as CAAppWebUrl: single "/" separators, bare host when
        /// no segments are given, and an exception on a null array.
        /// </summary>
        public string TAAppWebUrl(string appName, params string[] pathSegments)
        {
            string url = string.Empty;
            url = "https://" + appName + ".locator-dev.example";

            foreach (var segment in pathSegments)
            {
                url = url + "/" + segment;
            }

            return url;
        }

        public string TACompanySignupUrl()
        {
            return "https://www.locator-dev.example/Account/Company";
        }

        /// <summary>
        /// Uses the "usa" subdomain, not "www" as CAWebUrl does. TAHubConnection returns this same
        /// host.
        /// </summary>
        public string TAWebUrl(string path = "")
        {
            return string.Format("https://usa.locator-dev.example{0}", path);
        }

        // For SaaSApp files
        public string TABlobRootUrl()
        {
            return "http://nimbus-files-dev.example";
        }

        public string TABlobRootSSLUrl()
        {
            return "https://nimbus-files-dev.example";
        }

        /// <summary>
        /// Returns the same string as CAHostedZoneID.
        /// </summary>
        public string TAHostedZoneID()
        {
            return "<ca-hosted-zone-id>";
        }

        public string TAHostedZoneName()
        {
            return "locator-dev.example";
        }

        public string TAHostedZoneCName()
        {
            return "nimbus-env-dev.example";
        }

        /// <summary>
        /// A golive value of true switches to the live API host even in this dev environment. The
        /// default, false, keeps the dev host, which matches TAApiDomainName with https added.
        /// </summary>
        public string TAApiHost(bool golive = false)
        {
            if(golive)
                return "https://api.locator-live.example";
            else
                return "https://api.locator-dev.example";
        }

        public string TAApiDomainName()
        {
            return "api.locator-dev.example";
        }

        public string TARootHost()
        {
            return "locator-dev.example";
        }

        public string TACompanyWebUrl(string applicationName)
        {
            return string.Format("https://{0}.locator-dev.example/Company", applicationName);
        }

        public string TAOwnerWebUrl(string applicationName)
        {
            return string.Format("https://{0}.locator-dev.example/Owners", applicationName);
        }

        public string TASaaSAppWebUrl(string applicationName)
        {
            return string.Format("https://{0}.locator-dev.example", applicationName);
        }

        public string TaDefaultContainer()
        {
            return "cldaddrdev";
        }

        public string TAMemCachedEndpoint()
        {
            return "cache-dev.example";
        }

        public int TAMemCachedPort()
        {
            return 11211;
        }

        /// <summary>
        /// Same fallback as CATooltipContentUrl: an empty or null applicationName drops the
        /// subdomain.
        /// </summary>
        public string TATooltipContentUrl(string url, string applicationName)
        {
            if (!string.IsNullOrEmpty(applicationName))
                return "https://" + applicationName + ".locator-dev.example/" + url;
            else
                return "https://locator-dev.example/" + url;
        }

        public string TABackplane()
        {
            return "TrueAddrDev";
        }

        public string TAHubConnection()
        {
            return "https://usa.locator-dev.example";
        } 
        #endregion

        /// <summary>
        /// Same host as WbiHostUrl, but with https.
        /// </summary>
        public string WbiApiHost()
        {
            return "https://dev.corpsite.example";
        }

        public string WbiAWSAccessKey()
        {
            return "<wbi-aws-access-key-id>";
        }

        public string WbiAWSSecretAccessKey()
        {
            return "<wbi-aws-secret-access-key>";
        }

        public string WbiArticlesContainer()
        {
            // Unlike the other container members, the Wbi containers for articles, help, media and
            // release notes are named like host names.
            return "articles-dev.corpsite.example";
        }

        public string WbiConnectionString()
        {
            return "Data Source=sqldb-dev.example;Initial Catalog=DalteBexDev;User ID=dbuser;Password=<password>;Trusted_Connection=False;Encrypt=False;MultipleActiveResultSets=True";
        }

        public string WbiDefaultContainer()
        {
            return "wbidev";
        }

        public string WbiHelpContainer()
        {
            return "help.corpsite-dev.example";
        }

        public string WbiMediaContainer()
        {
            return "media-dev.corpsite.example";
        }

        /// <summary>
        /// A loopback address, so the Wbi cache must run on the same machine as the caller. The
        /// other cache endpoints point to a shared dev host.
        /// </summary>
        public string WbiMemCachedEndpoint()
        {
            return "127.0.0.1";
        }

        public int WbiMemCachedPort()
        {
            return 11211;
        }

        public string WbiReleaseNotesContainer()
        {
            return "releasenotes-dev.corpsite.example";
        }

        /// <summary>
        /// Bare host with no scheme. ApiHost gives the same host as a full https URL.
        /// </summary>
        public string ApiDomainName()
        {
            return "api.mailhub-dev.example";
        }
    }
    #endregion
}
