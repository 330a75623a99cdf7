/*
 * Supplies fixed configuration values for one deployment of the framework: connection strings,
 * storage container and bucket names, cache endpoints, service keys and the host names and web
 * addresses of three web domains. Every member returns a constant or formats a string from its
 * arguments, and the class holds no fields, so calls can come in any order and any number of
 * times. A few members call each other, such as the Latest bucket methods and WbShastaXslUrl, so
 * changing one return value changes those as well. Members are grouped by prefix: no prefix for
 * the main mail domain, Wbi for the corporate site, CA and TA for the two address domains.
 */
using System;

namespace daltebex.Shasta.Framework
{
    /// <summary>
    /// Implements IMiscEnvironment with literal values, so callers that hold the interface get
    /// these values without knowing the concrete class.
    /// </summary>
    internal class MiscDefault : IMiscEnvironment
    {
        public string GetSMSPhoneNum()
        {
            return "+15555550100";
        }

        public string GetSMSAccountSID()
        {
            return "<SMS_ACCOUNT_SID>";
        }

        public string GetSMSAuthToken()
        {
            return "<SMS_AUTH_TOKEN>";
        }

        public string AuthorizeNetApiLoginID()
        {
            return "<AUTHORIZENET_API_LOGIN_ID>";
        }

        public string AuthorizeNetApiKey()
        {
            return "<AUTHORIZENET_API_KEY>";
        }

        public string AuthorizeNetApiLoginID_CAP1()
        {
            return "<AUTHORIZENET_API_LOGIN_ID_CAP1>";
        }

        public string AuthorizeNetApiKey_CAP1()
        {
            return "<AUTHORIZENET_API_KEY_CAP1>";
        }

        public string EasypostApiKey()
        {
            return "<EASYPOST_API_KEY>";
        }

        /// <summary>
        /// A call written as AWSAccessKey() binds to this parameterless overload and not to the one
        /// below, because C# prefers a candidate whose optional parameters need no filling in.
        /// </summary>
        public string AWSAccessKey()
        {
            return "<AWS_ACCESS_KEY>";
        }

        /// <summary>
        /// Only a call that passes forceProd explicitly reaches this overload.
        /// </summary>
        public string AWSAccessKey(bool forceProd = false)
        {
            if (forceProd)
            {
                return "<AWS_ACCESS_KEY>";
            }
            else
            {
                return "<AWS_ACCESS_KEY>";
            }
        }

        /// <summary>
        /// As with AWSAccessKey, a call with no argument binds to this parameterless overload.
        /// </summary>
        public string AWSSecretAccessKey()
        {
            return "<AWS_SECRET_ACCESS_KEY>";
        }

        public string AWSSecretAccessKey(bool forceProd = false)
        {
            if (forceProd)
            {
                return "<AWS_SECRET_ACCESS_KEY>";
            }
            else
            {
                return "<AWS_SECRET_ACCESS_KEY>";
            }
        }

        /// <summary>
        /// The Data Source / Initial Catalog keys use SQL Server connection-string syntax.
        /// MultipleActiveResultSets=True lets one open connection hold several active readers at
        /// once.
        /// </summary>
        public string DBConnectionString()
        {
            return "Data Source=db-main.example;Initial Catalog=Shasta;User ID=<DB_USER>;Password=<DB_PASSWORD>;Trusted_Connection=False;Encrypt=False;MultipleActiveResultSets=True";
        }

        /// <summary>
        /// Shares the server and credentials of DBConnectionString and differs only in Initial
        /// Catalog.
        /// </summary>
        public string SignalRDBConnectionString()
        {
            return "Data Source=db-main.example;Initial Catalog=SingnalRBkPln;User ID=<DB_USER>;Password=<DB_PASSWORD>;Trusted_Connection=False;Encrypt=False;MultipleActiveResultSets=True";
        }

        /// <summary>
        /// Uses MySQL-style keys. With Convert Zero Datetime and Allow Zero Datetime set, all-zero
        /// date columns can be read without an exception being thrown while converting them to
        /// DateTime.
        /// </summary>
        public string ReportingConnectionString()
        {
            return "server=db-reporting.example;user id=<DB_USER>;Password=<DB_PASSWORD>;Convert Zero Datetime=True;Allow Zero Datetime=True;persistsecurityinfo=True;database=PWNReporting;AutoEnlist=false;SslMode=None;";
        }

        /// <summary>
        /// Matches the database key inside ReportingConnectionString, so if either value changes,
        /// the other must change with it.
        /// </summary>
        public string ReportingDatabaseName() {
            return "PWNReporting";
        }

        /// <summary>
        /// The string is built from two concatenated literals; the first piece ends in a semicolon,
        /// so no separator is needed where they join.
        /// </summary>
        public string IMTConnectionString()
        {
            return "server=db-imt.example;user id=<DB_USER>;"
                   + "Password=<DB_PASSWORD>;Convert Zero Datetime=True;Allow Zero Datetime=True;persistsecurityinfo=True;database=PWNReportingIMT;AutoEnlist=false";
        }

        /// <summary>
        /// Matches the database key in IMTConnectionString, so keep the two values in step.
        /// </summary>
        public string IMTDatabaseName()
        {
            return "PWNReportingIMT";
        }

        /// <summary>
        /// Points at a server by IP address, not by host name, unlike the other connection strings.
        /// </summary>
        public string WWConnectionString()
        {
            return "server=10.45.99.64;user id=<DB_USER>;"
                + "Password=<DB_PASSWORD>;persistsecurityinfo=True;database=WW";
        }

        public string AddToItStatementEndpoint()
        {
            return "https://statements.partner.example/statement";
        }

        /// <summary>
        /// Returns a build label that callers can compare against to tell which kind of deployment
        /// is running.
        /// </summary>
        public string FrameworkBuildType()
        {
            return "GOLIVE";
        }

        public string AddToItMOStatementEndpoint()
        {
            return "https://statements.partner.example/statementmo";
        }

        public string AddToItAutoDownloadEndPoint()
        {
            return "https://statements.partner.example/list";
        }

        public string AddToItAutoMODownloadEndPoint()
        {
            return "https://statements.partner.example/listmo";
        }

        /// <summary>
        /// ApiHost includes the scheme, while ApiDomainName below gives the same host without it,
        /// for callers that need a bare host name.
        /// </summary>
        public string ApiHost()
        {
            return "https://api.mailhub.example";
        }

        public string ApiDomainName()
        {
            return "api.mailhub.example";
        }


        public string RootHost()
        {
            return "mailhub.example";
        }

        public string DefaultContainer()
        {
            return "wbshasta";
        }

        public string SassAppsContainer()
        {
            return "wbisaasapps";
        }

        public string StatementImportContainer()
        {
            return "wbistmtimport";
        }
        
        public string StatementImportContainerMO()
        {
            return "wbistmtimportmo";
        }
        
        public string SupportFilesContainer()
        {
            return "wbisupportfiles";
        }

        public string MemCachedEndpoint()
        {
            return "cache-main.example";
        }

        /// <summary>
        /// 11211 is the standard memcached port. This value pairs with MemCachedEndpoint.
        /// </summary>
        public int MemCachedPort()
        {
            return 11211;
        }

        public string PWNreCaptchaSiteKey()
        {
            return "<RECAPTCHA_SITE_KEY>";
        }

        public string PWNreCaptchaSecretKey()
        {
            return "<RECAPTCHA_SECRET_KEY>";
        }

        public string PWNBackplane()
        {
            return "PWN";
        }

        public string PWNHubConnection()
        {
            return "https://www.mailhub.example";
        }

        public string MDRClientsContainer()
        {
            return "downloads.daltebex.com";
        }

        public string PWNTooltipContentUrl(string url, string applicationName)
        {
            return (!string.IsNullOrEmpty(applicationName) ? ("https://" + applicationName + ".mailhub-info.example/") : "https://mailhub-info.example/") + url;
        }

        /// <summary>
        /// The same fixed identifier is returned on every call, so every message that uses it
        /// shares one group.
        /// </summary>
        public string FIFOMessageGroupID()
        {
            return "PRD627b993d-9abe-4e5e-aba5-c22aea043d09";
        }

        /// <summary>
        /// Passing true as the attribute's second argument makes a direct call through MiscDefault
        /// a compile error, not a warning. QueueHelper returns the same two names for the same
        /// deadLetter value.
        /// </summary>
        [Obsolete("Please use daltebex.Shasta.Framework.QueueHelper.EDocStatementRetryQueue", true)]
        public string EDocStatementRetryQueue(bool deadLetter = false)
        {
            return deadLetter ? "edocstmtretry_dead" : "edocstmtretry";
        }

        [Obsolete("Please use daltebex.Shasta.Framework.QueueHelper.EDocStatementNoticeQueue", true)]
        public string EDocStatementNoticeQueue(bool deadLetter = false)
        {
            return deadLetter ? "edocstmtnotice_dead" : "edocstmtnotice";
        }

        /// <summary>
        /// This builds names from the company ID alone, such as "edocstmtready_5". QueueHelper's
        /// version also takes a location ID and produces "edocstmtready_5_2", so the two methods
        /// never yield the same queue name.
        /// </summary>
        [Obsolete("Please use daltebex.Shasta.Framework.QueueHelper.EDocStatementReadyQueue", true)]
        public string EDocStatementReadyQueue(long companyID, bool deadLetter = false)
        {
            return deadLetter ? string.Format("edocstmtready_dead_{0}", companyID) : string.Format("edocstmtready_{0}", companyID);
        }

        public string FreightBlobContainer()
        {
            return "freightplan";
        }

        public string BlobRootUrl()
        {
            return "https://blobs.example";
        }
        /// <summary>
        /// Returns the same string as BlobRootUrl. WbShastaXslUrl builds its URLs from this one.
        /// </summary>
        public string BlobRootSSLUrl()
        {
            return "https://blobs.example";
        }

        public string WbShastaXslUrl(string xslFileName)
        {
            return string.Format("{0}/xsl/{1}", BlobRootSSLUrl(), xslFileName);
        }

        public string FreightSchedulerPluginsURL()
        {
            return "https://scheduler-files.example/PostalWeb.NET_COMPANY_SCHD_PLUGIN.EXE.exe";
        }

        public string FreightSchedulerClientPluginsURL()
        {
            return "https://scheduler-files.example/PostalWeb.NET_CLIENT_SCHD_PLUGIN.EXE.exe";
        }

        /// <summary>
        /// The result still contains the {0} placeholder. Callers must pass it through
        /// string.Format with an application name before using it as an address.
        /// </summary>
        public string ShipperWebUrl()
        {
            return "https://{0}.mailhub.example/Shippers";
        }

        public string SaaSAppWebUrl(string applicationName)
        {
            return string.Format("https://{0}.mailhub.example", applicationName);
        }

        public string GetCompanyAppDomainName(string applicationName)
        {
            return string.Format("{0}.mailhub.example", applicationName);
        }

        public string CompanyWebUrl(string applicationName)
        {
            return string.Format("https://{0}.mailhub.example/Company", applicationName);
        }

        public string MailOwnerWebUrl(string applicationName, string pathAndQuery = "")
        {
            return string.Format("https://{0}.mailhub.example/MailOwners{1}", applicationName, pathAndQuery);
        }

        public string ApplicationWebUrl(string applicationName, string pathAndQuery = "")
        {
            return string.Format("https://{0}.mailhub.example{1}", applicationName, pathAndQuery);
        }

        public string MembersWebUrl(string applicationName)
        {
            return string.Format("https://{0}.mailhub.example/Members", applicationName);
        }
        
        public string LoginWebUrl(string applicationName)
        {
            return string.Format("https://{0}.mailhub.example/Account/LogOn", applicationName);
        }

        public string RootPwnSecureHost()
        {
            return "www.mailhub.example";
        }

        public string RootLoginWebUrl()
        {
            return "https://www.mailhub.example/Account/LogOn";
        }


        public string LoggedOutWebUrl()
        {
            return "https://www.mailhub.example/Account/LoggedOut";
        }

        public string CompanySignupUrl()
        {
            return "https://www.mailhub.example/GetStarted";
        }

        /// <summary>
        /// path is appended right after the host, so it should begin with "/". With the default,
        /// the result is the site root with no trailing slash.
        /// </summary>
        public string PostalWebUrl(string path = "")
        {
            return string.Format("https://www.mailhub.example{0}", path);
        }

        public string HostedZoneID()
        {
            return "<HOSTED_ZONE_ID>";
        }

        public string HostedZoneName()
        {
            return "mailhub.example";
        }

        /// <summary>
        /// HostedZoneName and HostedZoneCName give the zone and target name that go with
        /// HostedZoneID.
        /// </summary>
        public string HostedZoneCName()
        {
            return "web-env.example";
        }

        public string MDMgrOutBoundQueueName()
        {
            return "mdmgroutbound";
        }

        public string MDMgrOutBoundQueueNameDead()
        {
            return "mdmgroutbounddead";
        }

        public string MDMgrInBoundBlobContainer()
        {
            return "mdmgrinbound";
        }

        public string MDMgrOutBoundBlobContainer()
        {
            return "mdmgroutbound";
        }

        public string P1DocsContainer()
        {
            return "wbip1docs";
        }

        /// <summary>
        /// Unlike the other containers here, this one is not prefixed with "wbi".
        /// </summary>
        public string P1DocsTestContainer()
        {
            return "shasta";
        }

        public string P1MailOwnerDocsContainer()
        {
            return "wbip1modocs";
        }

        public string MegaReportContainer()
        {
            return "wbimegareports";
        }

        public string AuroraMySqlBulkInsertBucket()
        {
            return "wbiproject1";
        }

        public string WbiAWSAccessKey()
        {
            return "<AWS_ACCESS_KEY>";
        }

        public string WbiAWSSecretAccessKey()
        {
            return "<AWS_SECRET_ACCESS_KEY>";
        }

        /// <summary>
        /// Same server and syntax as DBConnectionString, but a different Initial Catalog.
        /// </summary>
        public string WbiConnectionString()
        {
            return "Data Source=db-main.example;Initial Catalog=DalteBex;User ID=<DB_USER>;Password=<DB_PASSWORD>;Trusted_Connection=False;Encrypt=False;MultipleActiveResultSets=True";
        }

        public string WbiDefaultContainer()
        {
            return "wbiprd";
        }

        public string WbiArticlesContainer()
        {
            return "articles.daltebex.com";
        }

        public string WbiReleaseNotesContainer()
        {
            return "releasenotes.daltebex.com";
        }

        public string WbiMediaContainer()
        {
            return "media.daltebex.com";
        }

        public string WbiHelpContainer()
        {
            return "help.daltebex.com";
        }

        public string WbiApiHost()
        {
            return "https://www.corp.example";
        }

        public string WbiMemCachedEndpoint()
        {
            return "cache-web.example";
        }

        public int WbiMemCachedPort()
        {
            return 11211;
        }

        /// <summary>
        /// Uses plain http, while WbiApiHost uses https for the same host.
        /// </summary>
        public string WbiHostUrl()
        {
            return "http://www.corp.example";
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
        /// Delegates to the V3 method, so callers that want the current bucket use this one. Moving
        /// to a new version then means changing only this body.
        /// </summary>
        public string GetDropShipDataBucketLatest() {
            return GetDropShipDataBucketV3();
        }

        public string GetLabelListDataBucket()
        {
            return "lldd2.daltebex.com";
        }

        public string GetLabelListDataBucketV3()
        {
            return "lldd3.daltebex.com";
        }

        /// <summary>
        /// Same delegation pattern as GetDropShipDataBucketLatest.
        /// </summary>
        public string GetLabelListDataBucketLatest()
        {
            return GetLabelListDataBucketV3();
        }

        public string GetPostalDSDDDataBucket()
        {
            return "netdsdd2.daltebex.com";
        }

        /// <summary>
        /// Declared ahead of the V3 method it calls. Order of members does not matter in C#.
        /// </summary>
        public string GetPostalDSDDDataBucketLatest() {
            return GetPostalDSDDDataBucketV3();
        }

        public string GetPostalDSDDDataBucketV3()
        {
            return "netdsdd3.daltebex.com";
        }

        public string GetPostalLLDDDataBucket()
        {
            return "netlldd2.daltebex.com";
        }

        public string GetPostalLLDDDataBucketLatest() {
            return GetPostalLLDDDataBucketV3();
        }

        public string GetPostalLLDDDataBucketV3()
        {
            return "netlldd3.daltebex.com";
        }

                public string HubSpotPortalID()
        {
            return "<HUBSPOT_PORTAL_ID>";
        }

        /// <summary>
        /// Without a second attribute argument, calling this produces only a compiler warning, so
        /// existing callers still build.
        /// </summary>
        [Obsolete("Use StatsServiceContainerV2 for updated or new work")]
        public string StatsServiceContainer()
        {
            return "statsservice";
        }

        /// <summary>
        /// Names here have no underscore before "dead", while QueueHelper.StatsServiceQueueV2 uses
        /// "_dead". Queue names therefore cannot be derived from one another by a single rule.
        /// </summary>
        [Obsolete("Use QueueHelper.StatsServiceQueueV2 for updated or new work")]
        public string StatsServiceQueue(bool deadLetter = false)
        {
            return deadLetter ? "statsservicedead" : "statsservice";
        }

        public string StatsServiceContainerV2()
        {
            return "statsservice2";
        }

        /// <summary>
        /// Per the attribute message, blobs that used this container are addressed in
        /// DefaultContainer under a "bfv/" blob-name prefix.
        /// </summary>
        [Obsolete("Use DefaultContainer() and use bfv/filename for the BlobName")]
        public string BfvContainer()
        {
            return "wbbyforvalidate";
        }

        /// <summary>
        /// Fixed to false, so any branch that checks IsDebug through this class always takes its
        /// non-debug path.
        /// </summary>
        public bool IsDebug()
        {
            return false;
        }

        public string CAApiKey()
        {
            return "<CA_API_KEY>";
        }

        public string CAApiAccessID()
        {
            return "<CA_API_ACCESS_ID>";
        }

        /// <summary>
        /// Same server as DBConnectionString, pointed at the CldAddr catalog.
        /// </summary>
        public string CADBConnectionString()
        {
            return "Data Source=db-main.example;Initial Catalog=CldAddr;User ID=<DB_USER>;Password=<DB_PASSWORD>;Trusted_Connection=False;Encrypt=False;MultipleActiveResultSets=True";
        }

        public string CAreCaptchaSiteKey()
        {
            return "<CA_RECAPTCHA_SITE_KEY>";
        }

        public string CAreCaptchaSecretKey()
        {
            return "<CA_RECAPTCHA_SECRET_KEY>";
        }

        public string CAApplicationWebUrl(string applicationName, string pathAndQuery = "")
        {
            return string.Format("https://{0}.listcheck.example{1}", applicationName, pathAndQuery);
        }

        public string CAMembersWebUrl(string applicationName)
        {
            return string.Format("https://{0}.listcheck.example/Members", applicationName);
        }

        /// <summary>
        /// Builds with concatenation rather than string.Format. It yields the same result as
        /// CARootLoginWebUrl(string).
        /// </summary>
        public string CALoginWebUrl(string appName)
        {
            return "https://" + appName + ".listcheck.example/Account/LogOn";
        }


        public string CARootPwnSecureHost()
        {
            return "www.listcheck.example";
        }

        public string CAAppHost(string applicationName)
        {
            return string.Format("{0}.listcheck.example", applicationName);
        }

        /// <summary>
        /// The parameterless overload targets the www host. The overload that takes appName targets
        /// the application's own subdomain.
        /// </summary>
        public string CARootLoginWebUrl()
        {
            return "https://www.listcheck.example/Account/LogOn";
        }

        public string CARootLoginWebUrl(string appName)
        {
            return "https://" + appName + ".listcheck.example/Account/LogOn";
        }

        public string CALoggedOutWebUrl(string appName)
        {
            return "https://" + appName + ".listcheck.example/Account/LoggedOut";
        }


        public string CAAppWebUrl(string appName, params string[] pathSegments)
        {
            var url = string.Empty;
            url = "https://" + appName + ".listcheck.example";
            foreach (var seg in pathSegments)
            {
                url = url + "/" + seg;
            }

            return url;
        }


        public string CACompanySignupUrl()
        {
            return "https://www.listcheck.example/Account/Company";
        }

        /// <summary>
        /// As with PostalWebUrl, path is appended straight after the host and should start with
        /// "/".
        /// </summary>
        public string CAWebUrl(string path = "")
        {
            return string.Format("https://www.listcheck.example{0}", path);
        }

        /// <summary>
        /// Uses plain http. CABlobRootSSLUrl is the https form of the same host.
        /// </summary>
        public string CABlobRootUrl()
        {
            return "http://addr-blobs.example";
        }

        public string CABlobRootSSLUrl()
        {
            return "https://addr-blobs.example";
        }

        public string CAHostedZoneID()
        {
            return "<CA_HOSTED_ZONE_ID>";
        }

        public string CAHostedZoneName()
        {
            return "listcheck.example";
        }

        public string CAHostedZoneCName()
        {
            return "addr-env.example";
        }

        public string CAApiHost()
        {
            return "https://api.listcheck.example";
        }

        public string CAApiDomainName()
        {
            return "api.listcheck.example";
        }

        public string CARootHost()
        {
            return "listcheck.example";
        }

        public string CACompanyWebUrl(string applicationName)
        {
            return string.Format("https://{0}.listcheck.example/Company", applicationName);
        }

        public string CAOwnerWebUrl(string applicationName)
        {
            return string.Format("https://{0}.listcheck.example/Owners", applicationName);
        }

        public string CAGetCompanyAppDomainName(string applicationName)
        {
            return string.Format("{0}.listcheck.example", applicationName);
        }

        public string CASaaSAppWebUrl(string applicationName)
        {
            return string.Format("https://{0}.listcheck.example", applicationName);
        }

        public string CaDefaultContainer()
        {
            return "cldaddr";
        }

        public string CaGetJobFileAES_Key()
        {
            return "<JOB_FILE_AES_KEY>";
        }

        public string CAMemCachedEndpoint()
        {
            return "cache-addr.example";
        }

        public int CAMemCachedPort()
        {
            return 11211;
        }


        /// <summary>
        /// Joins the three IDs and the file name with underscores and adds ".zip". For example,
        /// (12, 3, 4, "out") gives "12_3_4_out.zip". If fileName already ends in ".zip", the result
        /// ends in ".zip.zip".
        /// </summary>
        public string CaJobOutputFileName(long jobId, long companyLocId, long companyPartyLocId, string fileName)
        {
            return string.Format("{0}_{1}_{2}_{3}.zip", jobId, companyLocId, companyPartyLocId, fileName);
        }


        /// <summary>
        /// Follows the same rule as PWNTooltipContentUrl: an empty or null applicationName falls
        /// back to the bare domain, and url is appended unchanged.
        /// </summary>
        public string CATooltipContentUrl(string url, string applicationName)
        {
            return (!string.IsNullOrEmpty(applicationName) ? ("https://" + applicationName + ".listcheck.example/") : "https://listcheck.example/") + url;
        }

        /// <summary>
        /// CABackplane returns a different name from PWNBackplane and TABackplane.
        /// </summary>
        public string CABackplane()
        {
            return "CldAddr";
        }

        public string CAHubConnection()
        {
            return "https://daltebex.listcheck.example";
        }


        public string TAApplicationWebUrl(string applicationName, string pathAndQuery = "")
        {
            return string.Format("https://{0}.verifyhub.example{1}", applicationName, pathAndQuery);
        }

        public string TAMembersWebUrl(string applicationName)
        {
            return string.Format("https://{0}.verifyhub.example/Members", applicationName);
        }

        public string TALoginWebUrl(string appName)
        {
            return "https://" + appName + ".verifyhub.example/Account/LogOn";
        }


        public string TARootPwnSecureHost()
        {
            return "www.verifyhub.example";
        }

        public string TAAppHost(string applicationName)
        {
            return string.Format("{0}.verifyhub.example", applicationName);
        }

        public string TARootLoginWebUrl()
        {
            return "https://www.verifyhub.example/Account/LogOn";
        }

        public string TARootLoginWebUrl(string appName)
        {
            return "https://" + appName + ".verifyhub.example/Account/LogOn";
        }

        public string TALoggedOutWebUrl(string appName)
        {
            return "https://" + appName + ".verifyhub.example/Account/LoggedOut";
        }


        /// <summary>
        /// Works like CAAppWebUrl, including the unescaped "/" joining and the trailing-slash rule,
        /// but on the verifyhub domain.
        /// </summary>
        public string TAAppWebUrl(string appName, params string[] pathSegments)
        {
            var url = string.Empty;
            url = "https://" + appName + ".verifyhub.example";
            foreach (var seg in pathSegments)
            {
                url = url + "/" + seg;
            }

            return url;
        }


        public string TACompanySignupUrl()
        {
            return "https://www.verifyhub.example/Account/Company";
        }

        /// <summary>
        /// Unlike CAWebUrl, this targets the "usa" subdomain rather than "www".
        /// </summary>
        public string TAWebUrl(string path = "")
        {
            return string.Format("https://usa.verifyhub.example{0}", path);
        }

        public string TABlobRootUrl()
        {
            return "http://addr-blobs.example";
        }

        public string TABlobRootSSLUrl()
        {
            return "https://addr-blobs.example";
        }

        public string TAHostedZoneID()
        {
            return "<CA_HOSTED_ZONE_ID>";
        }

        public string TAHostedZoneName()
        {
            return "verifyhub.example";
        }

        public string TAHostedZoneCName()
        {
            return "addr-env.example";
        }

        public string TAApiHost(bool golive = false)
        {
            if (golive)
                return "https://api.verifyhub.example";
            else
                return "https://api.verifyhub.example";
        }

        public string TAApiDomainName()
        {
            return "api.verifyhub.example";
        }

        public string TARootHost()
        {
            return "verifyhub.example";
        }

        public string TACompanyWebUrl(string applicationName)
        {
            return string.Format("https://{0}.verifyhub.example/Company", applicationName);
        }

        public string TAOwnerWebUrl(string applicationName)
        {
            return string.Format("https://{0}.verifyhub.example/Owners", applicationName);
        }

        public string TAGetCompanyAppDomainName(string applicationName)
        {
            return string.Format("{0}.verifyhub.example", applicationName);
        }

        public string TASaaSAppWebUrl(string applicationName)
        {
            return string.Format("https://{0}.verifyhub.example", applicationName);
        }

        /// <summary>
        /// Returns the same container name as CaDefaultContainer, so both address domains read and
        /// write the same container.
        /// </summary>
        public string TaDefaultContainer()
        {
            return "cldaddr";
        }

        public string TAMemCachedEndpoint()
        {
            return "cache-addr.example";
        }

        public int TAMemCachedPort()
        {
            return 11211;
        }


        /// <summary>
        /// Works like CATooltipContentUrl, with the verifyhub domain in place of listcheck.
        /// </summary>
        public string TATooltipContentUrl(string url, string applicationName)
        {
            return (!string.IsNullOrEmpty(applicationName) ? ("https://" + applicationName + ".verifyhub.example/") : "https://verifyhub.example/") + url;
        }

        public string TABackplane()
        {
            return "TrueAddr";
        }

        /// <summary>
        /// Points at the "usa" subdomain, the same host that TAWebUrl uses.
        /// </summary>
        public string TAHubConnection()
        {
            return "https://usa.verifyhub.example";
        }
    }
}
