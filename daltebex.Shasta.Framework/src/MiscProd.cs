/*
 * Supplies the production values for IMiscEnvironment: service endpoints, host names, storage
 * container and bucket names, queue names, connection strings, ports and credentials. Each value
 * is either a literal or a string built from the caller's arguments. No member reads or writes any
 * state, so calls may happen in any order and from any thread. The URL builders come in three
 * parallel groups: unprefixed methods for the main portal domain, "CA" methods and "TA" methods.
 * Each group formats an application name as a subdomain of its own root domain.
 */
using System;

namespace daltebex.Shasta.Framework
{
    /// <summary>
    /// The class is internal, so only code in this assembly can construct it. Other code reaches
    /// these values through the interface type.
    /// </summary>
    internal class MiscProd : IMiscEnvironment
    {
        /// <summary>
        /// Each production endpoint, name and credential is returned as a constant. Callers get the
        /// same value on every call, with no lookup.
        /// </summary>
        public string AddToItAutoDownloadEndPoint()
        {
            return "https://vendor.listpartner.example/list";
        }
        /// <summary>
        /// The four AddToIt endpoints share one host and differ only in their last path segment.
        /// Moving that host means editing all four methods.
        /// </summary>
        public string AddToItAutoMODownloadEndPoint()
        {
            return "https://vendor.listpartner.example/listmo";
        }
        public string AddToItMOStatementEndpoint()
        {
            return "https://vendor.listpartner.example/statementmo";
        }
        public string AddToItStatementEndpoint()
        {
            return "https://vendor.listpartner.example/statement";
        }
        public string ApiDomainName()
        {
            return "api.mailportal.example";
        }
        public string ApiHost()
        {
            return "https://api.mailportal.example";
        }
        public string ApplicationWebUrl(string applicationName, string pathAndQuery = "")
        {
            // pathAndQuery is appended directly after the host with no separator, so it should
            // begin with "/" or "?". For example, "acme" with "/Orders?id=5" gives the acme
            // subdomain followed by /Orders?id=5. The empty default yields just the scheme and
            // host. string.Format renders a null applicationName as empty text, which leaves a
            // host starting with ".".
            return string.Format("https://{0}.mailportal.example{1}", applicationName, pathAndQuery);
        }
        public string AuroraMySqlBulkInsertBucket()
        {
            return "wbiproject1";
        }
        /// <summary>
        /// The login ID and key methods come in two sets, plain and _CAP1, and each method returns
        /// its own literal.
        /// </summary>
        public string AuthorizeNetApiKey()
        {
            return "<authorize-net-api-key>";
        }
        public string AuthorizeNetApiKey_CAP1()
        {
            return "<authorize-net-api-key-cap1>";
        }
        public string AuthorizeNetApiLoginID()
        {
            return "<authorize-net-login-id>";
        }
        public string AuthorizeNetApiLoginID_CAP1()
        {
            return "<authorize-net-login-id-cap1>";
        }
        public string AWSAccessKey()
        {
            // This parameterless overload coexists with AWSAccessKey(bool forceProd = false). C#
            // overload resolution binds a bare AWSAccessKey() call here, because it prefers a
            // candidate that needs no omitted optional arguments. Only a call that passes the bool
            // reaches the other overload.
            return "<aws-access-key>";
        }
        /// <summary>
        /// forceProd is accepted so callers can ask for production keys explicitly. In this class
        /// both branches return the same key.
        /// </summary>
        public string AWSAccessKey(bool forceProd = false)
        {
            if (forceProd)
            {
                return "<aws-access-key>";
            }
            else
                return "<aws-access-key>";
        }
        public string AWSSecretAccessKey()
        {
            // Overload resolution works as it does for AWSAccessKey: a call with no arguments
            // binds to this overload, and a call with a bool binds to the one below.
            return "<aws-secret-access-key>";
        }
        public string AWSSecretAccessKey(bool forceProd = false)
        {
            if (forceProd)
            {
                return "<aws-secret-access-key>";
            }
            else
                return "<aws-secret-access-key>";
        }
        public string BfvContainer()
        {
            return "wbbyforvalidate";
        }
        public string BlobRootSSLUrl()
        {
            // In this group the SSL and non-SSL blob roots return the same HTTPS address. In the
            // CA and TA groups, the non-SSL variant uses plain http.
            return "https://files.mailportal.example";
        }
        public string BlobRootUrl()
        {
            return "https://files.mailportal.example";
        }
        public string CAHostedZoneName()
        {
            // CAHostedZoneName returns the same root as CARootHost, so a change to one should be
            // mirrored in the other.
            return "addrservice.example";
        }
        public string CompanySignupUrl()
        {
            return "https://www.mailportal.example/GetStarted";
        }
        public string CompanyWebUrl(string applicationName)
        {
            // The result has no trailing slash, so anything appended by a caller needs its own
            // leading "/".
            return string.Format("https://{0}.mailportal.example/Company", applicationName);
        }
        public string DBConnectionString()
        {
            // MultipleActiveResultSets=True lets one open connection run several readers or
            // commands at once. Code that nests queries on a single connection depends on it.
            return "Data Source=sqldb.example;Initial Catalog=Shasta;User ID=dbuser;Password=<db-password>;Trusted_Connection=False;Encrypt=False;MultipleActiveResultSets=True";
        }
        public string DefaultContainer()
        {
            // Container names are returned as bare names with no account or URL prefix. A caller
            // combines them with a storage root such as BlobRootUrl or with a client.
            return "wbshasta";
        }
        public string EasypostApiKey()
        {
            return "<easypost-api-key>";
        }
        public string EDocStatementNoticeQueue(bool deadLetter = false)
        {
            // The dead-letter name is the base name plus "_dead", so each queue and its
            // dead-letter queue stay paired by name.
            return deadLetter ? "edocstmtnotice_dead" : "edocstmtnotice";
        }
        public string EDocStatementReadyQueue(long companyID, bool deadLetter = false)
        {
            // Each company gets its own ready queue, keyed by ID. For example, company 42 maps to
            // "edocstmtready_42", and its dead-letter queue is "edocstmtready_dead_42".
            return deadLetter ? string.Format("edocstmtready_dead_{0}", companyID) : string.Format("edocstmtready_{0}", companyID);
        }
        public string EDocStatementRetryQueue(bool deadLetter = false)
        {
            // The retry queue follows the same naming rule as the notice queue: the dead-letter
            // name is the base name plus "_dead".
            return deadLetter ? "edocstmtretry_dead" : "edocstmtretry";
        }
        public string FIFOMessageGroupID()
        {
            // For FIFO queues, messages that share one group ID are delivered strictly in order,
            // one group at a time. Changing this value starts a new ordering group.
            return "PRD627b993d-9abe-4e5e-aba5-c22aea043d09";
        }
        public string FrameworkBuildType()
        {
            return "GOLIVE";
        }
        public string FreightBlobContainer()
        {
            return "freightplan";
        }
        public string FreightSchedulerClientPluginsURL()
        {
            // The client and company scheduler plugin URLs point at two different executables on
            // the same host.
            return "https://scheduler.mailportal.example/PostalWeb.NET_CLIENT_SCHD_PLUGIN.EXE.exe";
        }
        public string FreightSchedulerPluginsURL()
        {
            return "https://scheduler.mailportal.example/PostalWeb.NET_COMPANY_SCHD_PLUGIN.EXE.exe";
        }
        public string GetCompanyAppDomainName(string applicationName)
        {
            return string.Format("{0}.mailportal.example", applicationName);
        }
        public string GetDropShipDataBucket()
        {
            return "dsdd2.daltebex.com";
        }
        public string GetDropShipDataBucketV3()
        {
            return "dsdd3.daltebex.com";
        }
        /// <summary>
        /// "Latest" returns the same bucket as the V3 method. Callers using Latest follow whichever
        /// version is current without changing call sites.
        /// </summary>
        public string GetDropShipDataBucketLatest()
        {
            return "dsdd3.daltebex.com";
        }
        public string GetLabelListDataBucket()
        {
            // The label list buckets follow the drop-ship pattern: the unsuffixed method returns
            // the "2" bucket, while V3 and Latest both return the "3" bucket.
            return "lldd2.daltebex.com";
        }
        public string GetLabelListDataBucketV3()
        {
            return "lldd3.daltebex.com";
        }
        public string GetLabelListDataBucketLatest()
        {
            return "lldd3.daltebex.com";
        }
        public string GetPostalDSDDDataBucket()
        {
            // The postal drop-ship buckets follow the same pattern, so Latest and V3 return the
            // same name.
            return "netdsdd2.daltebex.com";
        }
        public string GetPostalDSDDDataBucketV3()
        {
            return "netdsdd3.daltebex.com";
        }
        public string GetPostalDSDDDataBucketLatest()
        {
            return "netdsdd3.daltebex.com";
        }
        public string GetPostalLLDDDataBucket()
        {
            // The postal label-list buckets also match this layout: the unsuffixed bucket is the
            // "2" one, and Latest equals V3.
            return "netlldd2.daltebex.com";
        }
        public string GetPostalLLDDDataBucketV3()
        {
            return "netlldd3.daltebex.com";
        }
        public string GetPostalLLDDDataBucketLatest()
        {
            return "netlldd3.daltebex.com";
        }
        public string GetSMSAccountSID()
        {
            return "<sms-account-sid>";
        }
        public string GetSMSAuthToken()
        {
            // The account SID and auth token are used together to authenticate, and GetSMSPhoneNum
            // supplies the sending number.
            return "<sms-auth-token>";
        }
        public string GetSMSPhoneNum()
        {
            // The number is in E.164 form: a leading "+", then the country code and subscriber
            // number, with no spaces or punctuation.
            return "+15555550100";
        }
        public string HostedZoneCName()
        {
            return "mailportal-web.example";
        }
        public string HostedZoneID()
        {
            return "<hosted-zone-id>";
        }
        public string HostedZoneName()
        {
            // The zone name equals RootHost, so every subdomain built by GetCompanyAppDomainName
            // falls inside this zone.
            return "mailportal.example";
        }
        public string HubSpotPortalID()
        {
            return "<hubspot-portal-id>";
        }
        public string IMTConnectionString()
        {
            // With Convert Zero Datetime=True, MySQL zero dates are read as DateTime.MinValue
            // instead of throwing. AutoEnlist=false keeps these connections out of any ambient
            // TransactionScope.
            return "server=imtdb.example;user id=dbuser;Password=<db-password>;Convert Zero Datetime=True;Allow Zero Datetime=True;persistsecurityinfo=True;database=PWNReportingIMT;AutoEnlist=false";
        }
        public string IMTDatabaseName()
        {
            // The result must stay equal to the database= value inside IMTConnectionString;
            // changing one without the other makes them disagree.
            return "PWNReportingIMT";
        }
        public bool IsDebug()
        {
            // This implementation always reports false; no branch returns true.
            return false;
        }
        public string LoggedOutWebUrl()
        {
            return "https://www.mailportal.example/Account/LoggedOut";
        }
        public string LoginWebUrl(string applicationName)
        {
            // The login page is built on the application's own subdomain. RootLoginWebUrl gives
            // the same path on the www host instead.
            return string.Format("https://{0}.mailportal.example/Account/LogOn", applicationName);
        }
        public string MailOwnerWebUrl(string applicationName, string pathAndQuery = "")
        {
            // pathAndQuery is appended after "/MailOwners" with no separator. For example,
            // "/Edit/3" gives /MailOwners/Edit/3, and "?x=1" puts a query string on /MailOwners
            // itself.
            return string.Format("https://{0}.mailportal.example/MailOwners{1}", applicationName, pathAndQuery);
        }
        public string MDMgrInBoundBlobContainer()
        {
            return "mdmgrinbound";
        }
        public string MDMgrOutBoundBlobContainer()
        {
            return "mdmgroutbound";
        }
        public string MDMgrOutBoundQueueName()
        {
            // The outbound container and the outbound queue share one name. They are different
            // kinds of resources, so the repeated name does not clash.
            return "mdmgroutbound";
        }
        public string MDMgrOutBoundQueueNameDead()
        {
            // The dead-letter name here is the base name plus "dead" with no separator. This
            // differs from the e-doc queues, which use "_dead".
            return "mdmgroutbounddead";
        }
        public string MDRClientsContainer()
        {
            // Several container names in this class are written as dotted, domain-style names,
            // while others are short single words. Each name is passed on exactly as written.
            return "downloads.daltebex.com";
        }
        public string MegaReportContainer()
        {
            return "wbimegareports";
        }
        public string MembersWebUrl(string applicationName)
        {
            return string.Format("https://{0}.mailportal.example/Members", applicationName);
        }
        public string MemCachedEndpoint()
        {
            return "portalcache.example";
        }
        public int MemCachedPort()
        {
            // 11211 is the standard memcached port.
            return 11211;
        }
        public string P1DocsContainer()
        {
            return "wbip1docs";
        }
        public string P1DocsTestContainer()
        {
            return "shasta";
        }
        public string P1MailOwnerDocsContainer()
        {
            return "wbip1modocs";
        }
        public string PostalWebUrl(string path = "")
        {
            // path is appended directly after the www host, so it should start with "/". With the
            // empty default, the result is the same as PWNHubConnection.
            return string.Format("https://www.mailportal.example{0}", path);
        }
        public string PWNBackplane()
        {
            // This name separates this site's SignalR backplane traffic from the other sites'
            // backplanes, which use different names.
            return "PWN";
        }
        public string PWNHubConnection()
        {
            return "https://www.mailportal.example";
        }
        public string PWNreCaptchaSecretKey()
        {
            // The secret key is used for server-side verification of reCAPTCHA responses, and
            // PWNreCaptchaSiteKey is the key embedded in pages. The two keys belong to one
            // registration.
            return "<recaptcha-secret-key>";
        }
        public string PWNreCaptchaSiteKey()
        {
            return "<recaptcha-site-key>";
        }
        public string PWNTooltipContentUrl(string url, string applicationName)
        {
            // Only url shapes the result; applicationName does not change it. url is appended
            // after the trailing "/", so it should not start with one.
            return "https://mailportalinfo.example/" + url;
        }
        public string ReportingConnectionString()
        {
            // This string uses the same zero-date and AutoEnlist options as IMTConnectionString
            // and adds SslMode=None, which tells the MySQL connector not to negotiate TLS.
            return "server=reportingdb.example;user id=dbuser;Password=<db-password>;Convert Zero Datetime=True;Allow Zero Datetime=True;persistsecurityinfo=True;database=PWNReporting;AutoEnlist=false;SslMode=None;";
        }
        public string ReportingDatabaseName()
        {
            // This name must match the database= value in ReportingConnectionString.
            return "PWNReporting";
        }
        public string RootHost()
        {
            return "mailportal.example";
        }
        public string RootLoginWebUrl()
        {
            return "https://www.mailportal.example/Account/LogOn";
        }
        public string RootPwnSecureHost()
        {
            // RootHost is the bare domain and this is its www host. Neither includes a scheme.
            return "www.mailportal.example";
        }
        public string SaaSAppWebUrl(string applicationName)
        {
            // The result is the same string as ApplicationWebUrl(applicationName) with the default
            // empty path.
            return string.Format("https://{0}.mailportal.example", applicationName);
        }
        public string SassAppsContainer()
        {
            return "wbisaasapps";
        }
        public string ShipperWebUrl()
        {
            // The result still contains the "{0}" placeholder. Callers have to fill it with
            // string.Format themselves.
            return "https://{0}.mailportal.example/Shippers";
        }
        public string SignalRDBConnectionString()
        {
            // The server and options match DBConnectionString; only the Initial Catalog differs.
            return "Data Source=sqldb.example;Initial Catalog=SingnalRBkPln;User ID=dbuser;Password=<db-password>;Trusted_Connection=False;Encrypt=False;MultipleActiveResultSets=True";
        }
        public string StatementImportContainer()
        {
            return "wbistmtimport";
        }
        public string StatementImportContainerMO()
        {
            // The MO container pairs with StatementImportContainer, just as the AddToIt MO
            // endpoints pair with their non-MO counterparts.
            return "wbistmtimportmo";
        }
        public string StatsServiceContainer()
        {
            return "statsservice";
        }
        public string StatsServiceContainerV2()
        {
            // The V2 container is a separate name from StatsServiceContainer, so the two versions
            // keep their files apart.
            return "statsservice2";
        }
        public string StatsServiceQueue(bool deadLetter = false)
        {
            // Unlike the e-doc queues, the dead-letter name here has no underscore:
            // "statsservicedead".
            return deadLetter ? "statsservicedead" : "statsservice";
        }
        public string SupportFilesContainer()
        {
            return "wbisupportfiles";
        }
        public string WbiApiHost()
        {
            // WbiHostUrl returns the same host over http. WbiApiHost uses https, so callers get
            // different schemes for one host.
            return "https://www.vendorsite.example";
        }
        public string WbiArticlesContainer()
        {
            return "articles.daltebex.com";
        }
        public string WbiAWSAccessKey()
        {
            // These accessors are separate from AWSAccessKey and AWSSecretAccessKey, so editing
            // one pair does not change the other.
            return "<aws-access-key>";
        }
        public string WbiAWSSecretAccessKey()
        {
            return "<aws-secret-access-key>";
        }
        public string WbiConnectionString()
        {
            // This is another catalog on the same SQL server as DBConnectionString, with the same
            // options.
            return "Data Source=sqldb.example;Initial Catalog=DalteBex;User ID=dbuser;Password=<db-password>;Trusted_Connection=False;Encrypt=False;MultipleActiveResultSets=True";
        }
        public string WbiDefaultContainer()
        {
            return "wbiprd";
        }
        public string WbiHelpContainer()
        {
            return "help.daltebex.com";
        }
        public string WbiHostUrl()
        {
            return "http://www.vendorsite.example";
        }
        public string WbiMediaContainer()
        {
            return "media.daltebex.com";
        }
        public string WbiMemCachedEndpoint()
        {
            // The vendor cache has its own endpoint but uses the same standard port as
            // MemCachedPort.
            return "vendorcache.example";
        }
        public int WbiMemCachedPort()
        {
            return 11211;
        }
        public string WbiReleaseNotesContainer()
        {
            return "releasenotes.daltebex.com";
        }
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
            // This connection string has the same server and options as DBConnectionString, with
            // the CA catalog.
            return "Data Source=sqldb.example;Initial Catalog=CldAddr;User ID=dbuser;Password=<db-password>;Trusted_Connection=False;Encrypt=False;MultipleActiveResultSets=True";
        }
        public string CAreCaptchaSiteKey()
        {
            return "<ca-recaptcha-site-key>";
        }
        public string CAreCaptchaSecretKey()
        {
            return "<ca-recaptcha-secret-key>";
        }
        public string CAApplicationWebUrl(string applicationName, string pathAndQuery = "")
        {
            // Works like ApplicationWebUrl but under the CA root domain. pathAndQuery still needs
            // its own leading "/" or "?".
            return string.Format("https://{0}.addrservice.example{1}", applicationName, pathAndQuery);
        }
        public string CAMembersWebUrl(string applicationName)
        {
            return string.Format("https://{0}.addrservice.example/Members", applicationName);
        }
        public string CALoginWebUrl(string appName)
        {
            // Uses concatenation instead of string.Format; in both cases a null appName adds
            // nothing. The output is identical to CARootLoginWebUrl(appName).
            return "https://" + appName + ".addrservice.example/Account/LogOn";
        }
        public string CARootPwnSecureHost()
        {
            return "www.addrservice.example";
        }
        public string CAAppHost(string applicationName)
        {
            return string.Format("{0}.addrservice.example", applicationName);
        }
        public string CARootLoginWebUrl(string appName)
        {
            return "https://" + appName + ".addrservice.example/Account/LogOn";
        }
        public string CARootLoginWebUrl()
        {
            // Unlike the overload above, this returns the login page on the CA www host, not on an
            // application subdomain.
            return "https://www.addrservice.example/Account/LogOn";
        }
        public string CALoggedOutWebUrl(string appName)
        {
            return "https://" + appName + ".addrservice.example/Account/LoggedOut";
        }
        public string CAAppWebUrl(string appName, params string[] pathSegments)
        {
            string url = string.Empty;
            // The result starts as the scheme plus appName as the subdomain of the CA domain.
            url = "https://" + appName + ".addrservice.example";
            // Each segment adds "/" plus the segment, unescaped. For example, "acme" with "Orders"
            // and "5" gives the acme host followed by /Orders/5. Passing null explicitly as the
            // params array makes foreach throw a NullReferenceException.
            foreach (string part in pathSegments)
            {
                url = url + "/" + part;
            }
            return url;
        }
        public string CACompanySignupUrl()
        {
            return "https://www.addrservice.example/Account/Company";
        }
        public string CAWebUrl(string path = "")
        {
            return string.Format("https://www.addrservice.example{0}", path);
        }
        public string CABlobRootUrl()
        {
            // Unlike BlobRootUrl, the non-SSL CA root uses plain http; CABlobRootSSLUrl is the
            // same host over https.
            return "http://addrfiles.example";
        }
        public string CABlobRootSSLUrl()
        {
            return "https://addrfiles.example";
        }
        public string CAHostedZoneID()
        {
            return "<ca-hosted-zone-id>";
        }
        public string CAHostedZoneCName()
        {
            return "addr-web.example";
        }
        public string CAApiHost()
        {
            return "https://api.addrservice.example";
        }
        public string CAApiDomainName()
        {
            return "api.addrservice.example";
        }
        public string CARootHost()
        {
            return "addrservice.example";
        }
        public string CACompanyWebUrl(string applicationName)
        {
            return string.Format("https://{0}.addrservice.example/Company", applicationName);
        }
        public string CAOwnerWebUrl(string applicationName)
        {
            return string.Format("https://{0}.addrservice.example/Owners", applicationName);
        }
        public string CAGetCompanyAppDomainName(string applicationName)
        {
            return string.Format("{0}.addrservice.example", applicationName);
        }
        public string CASaaSAppWebUrl(string applicationName)
        {
            return string.Format("https://{0}.addrservice.example", applicationName);
        }
        public string CaDefaultContainer()
        {
            // TaDefaultContainer returns the same name, so the CA and TA groups read and write one
            // shared container.
            return "cldaddr";
        }
        public string CAMemCachedEndpoint()
        {
            // TAMemCachedEndpoint and TAMemCachedPort return these same values, so the CA and TA
            // groups share one cache.
            return "addrcache.example";
        }
        public int CAMemCachedPort()
        {
            return 11211;
        }
        public string CATooltipContentUrl(string url, string applicationName)
        {
            // Unlike PWNTooltipContentUrl, this method uses applicationName. For example, "acme"
            // with "help/a.html" gives the acme subdomain followed by /help/a.html. An empty name
            // gives the bare CA root followed by /help/a.html.
            if (!string.IsNullOrEmpty(applicationName))
                return "https://" + applicationName + ".addrservice.example/" + url;
            else
                return "https://addrservice.example/" + url;
        }
        public string CABackplane()
        {
            // The backplane name differs from PWNBackplane and TABackplane, which keeps each
            // site's messages apart.
            return "CldAddr";
        }
        public string CAHubConnection()
        {
            return "https://vendor.addrservice.example";
        }

        public string TAApplicationWebUrl(string applicationName, string pathAndQuery = "")
        {
            // The TA group mirrors the CA builders method for method, under the TA root domain.
            return string.Format("https://{0}.verifiedaddr.example{1}", applicationName, pathAndQuery);
        }
        public string TAMembersWebUrl(string applicationName)
        {
            return string.Format("https://{0}.verifiedaddr.example/Members", applicationName);
        }
        public string TALoginWebUrl(string appName)
        {
            return "https://" + appName + ".verifiedaddr.example/Account/LogOn";
        }
        public string TARootPwnSecureHost()
        {
            return "www.verifiedaddr.example";
        }
        public string TAAppHost(string applicationName)
        {
            return string.Format("{0}.verifiedaddr.example", applicationName);
        }
        public string TARootLoginWebUrl()
        {
            return "https://www.verifiedaddr.example/Account/LogOn";
        }
        public string TARootLoginWebUrl(string appName)
        {
            // Returns the same URL as TALoginWebUrl(appName). The parameterless overload above
            // uses the www host.
            return "https://" + appName + ".verifiedaddr.example/Account/LogOn";
        }
        public string TALoggedOutWebUrl(string appName)
        {
            return "https://" + appName + ".verifiedaddr.example/Account/LoggedOut";
        }
        /// <summary>
        /// Segments are joined with "/" in the order given and are not escaped. With no segments,
        /// only the scheme and subdomain are returned.
        /// </summary>
        public string TAAppWebUrl(string appName, params string[] pathSegments)
        {
            string url = string.Empty;
            url = "https://" + appName + ".verifiedaddr.example";
            foreach (string part in pathSegments)
            {
                url = url + "/" + part;
            }
            return url;
        }
        public string TACompanySignupUrl()
        {
            return "https://www.verifiedaddr.example/Account/Company";
        }
        public string TAWebUrl(string path = "")
        {
            // Unlike CAWebUrl and PostalWebUrl, this uses the "usa" subdomain instead of "www".
            // The empty default equals TAHubConnection.
            return string.Format("https://usa.verifiedaddr.example{0}", path);
        }
        public string TABlobRootUrl()
        {
            // These blob roots return exactly the same strings as CABlobRootUrl and
            // CABlobRootSSLUrl, so both groups resolve files against one host.
            return "http://addrfiles.example";
        }
        public string TABlobRootSSLUrl()
        {
            return "https://addrfiles.example";
        }
        public string TAHostedZoneID()
        {
            // The zone ID and CName strings are the same as those returned by CAHostedZoneID and
            // CAHostedZoneCName, while TAHostedZoneName names the TA domain.
            return "<ca-hosted-zone-id>";
        }
        public string TAHostedZoneName()
        {
            return "verifiedaddr.example";
        }
        public string TAHostedZoneCName()
        {
            return "addr-web.example";
        }
        /// <summary>
        /// golive does not affect the result; the production API host is always returned.
        /// </summary>
        public string TAApiHost(bool golive = false)
        {
            return "https://api.verifiedaddr.example";
        }
        public string TAApiDomainName()
        {
            return "api.verifiedaddr.example";
        }
        public string TARootHost()
        {
            return "verifiedaddr.example";
        }
        public string TACompanyWebUrl(string applicationName)
        {
            return string.Format("https://{0}.verifiedaddr.example/Company", applicationName);
        }
        public string TAOwnerWebUrl(string applicationName)
        {
            return string.Format("https://{0}.verifiedaddr.example/Owners", applicationName);
        }
        public string TAGetCompanyAppDomainName(string applicationName)
        {
            return string.Format("{0}.verifiedaddr.example", applicationName);
        }
        public string TASaaSAppWebUrl(string applicationName)
        {
            return string.Format("https://{0}.verifiedaddr.example", applicationName);
        }
        public string TaDefaultContainer()
        {
            return "cldaddr";
        }
        public string TAMemCachedEndpoint()
        {
            return "addrcache.example";
        }
        public int TAMemCachedPort()
        {
            return 11211;
        }
        public string TATooltipContentUrl(string url, string applicationName)
        {
            // A null or empty applicationName falls back to the bare root domain. Any other value
            // becomes the subdomain.
            if (!string.IsNullOrEmpty(applicationName))
                return "https://" + applicationName + ".verifiedaddr.example/" + url;
            else
                return "https://verifiedaddr.example/" + url;
        }
        public string TABackplane()
        {
            // This backplane name is distinct from CABackplane and PWNBackplane.
            return "TrueAddr";
        }
        public string TAHubConnection()
        {
            // TARootPwnSecureHost still reports the www host, but the hub connection points at the
            // "usa" host used by TAWebUrl.
            return "https://usa.verifiedaddr.example";
        }

    }
}
