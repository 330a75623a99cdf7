/*
 * Contract for reading environment values: keys and credentials, connection strings, container and
 * bucket names, queue names, cache endpoints, and host and URL builders. The values are grouped
 * into an unprefixed set plus sets prefixed with Wbi, CA and TA. Every member is a method, so an
 * implementation may work out each value at call time. Several members are marked Obsolete: three
 * fail compilation when called, and three only raise warnings.
 */
using System;

namespace daltebex.Shasta.Framework
{
    public interface IMiscEnvironment
    {
        /// <summary>
        /// Returns the value setup in the BilledMessaging system for sending out the SMS.
        /// The name of the setting is 'SMSPhoneNum'
        /// </summary>
        /// <returns></returns>
        string GetSMSPhoneNum();
        string GetSMSAccountSID();
        string GetSMSAuthToken();
        /// <summary>
        /// There are two Authorize.Net credential pairs, a plain pair and a _CAP1 pair; the caller
        /// picks one by which method it calls.
        /// </summary>
        string AuthorizeNetApiLoginID();
        string AuthorizeNetApiKey();
        string AuthorizeNetApiLoginID_CAP1();
        string AuthorizeNetApiKey_CAP1();
        string EasypostApiKey();
        /// <summary>
        /// AWSAccessKey() and AWSAccessKey(bool forceProd = false) both exist. A call with no
        /// argument binds to the parameterless overload, because C# prefers the candidate that
        /// needs no default filled in. The forceProd overload is therefore only reached by passing
        /// the flag explicitly. The same holds for AWSSecretAccessKey below.
        /// </summary>
        string AWSAccessKey();
        /// <summary>
        /// Only relavent when testing production DynamoDB data using Dev tooling
        /// </summary>
        /// <returns></returns>
        string AWSAccessKey(bool forceProd = false);
        string AWSSecretAccessKey();
        /// <summary>
        /// Only relavent when testing production DynamoDB data using Dev tooling
        /// </summary>
        /// <param name="forceProd"></param>
        /// <returns></returns>
        string AWSSecretAccessKey(bool forceProd = false);

        /// <summary>
        /// ReportingDatabaseName and IMTDatabaseName return a database name separately from their
        /// matching connection strings.
        /// </summary>
        string DBConnectionString();
        string SignalRDBConnectionString();
        string ReportingConnectionString();
        string ReportingDatabaseName();
        string IMTConnectionString();
        string IMTDatabaseName();
        /// <summary>
        /// The AddToIt endpoints come as statement and auto-download pairs, each with an MO
        /// variant.
        /// </summary>
        string AddToItStatementEndpoint();
        string FrameworkBuildType();
        string AddToItMOStatementEndpoint();
        string AddToItAutoDownloadEndPoint();
        string AddToItAutoMODownloadEndPoint();
        string ApiHost();

        string ApiDomainName();
        string RootHost();
        string DefaultContainer();
        string SassAppsContainer();
        string StatementImportContainer();
        string StatementImportContainerMO();
        string SupportFilesContainer();

        /// <summary>
        /// The cache location is an endpoint string plus an int port, the same shapes as
        /// ICachingSettings.Endpoint and Port. The Wbi, CA and TA sets repeat this pair.
        /// </summary>
        string MemCachedEndpoint();
        int MemCachedPort();

        string PWNreCaptchaSiteKey();
        string PWNreCaptchaSecretKey();
        string PWNBackplane();
        string PWNHubConnection();

        string MDRClientsContainer();
        /// <summary>
        /// Builds from a url and an application name; CATooltipContentUrl and TATooltipContentUrl
        /// take the same two arguments.
        /// </summary>
        string PWNTooltipContentUrl(string url, string applicationName);
       
        string FIFOMessageGroupID();

        /// <summary>
        /// Obsolete with the error flag set to true, so any call to these three queue methods fails
        /// to compile and points to QueueHelper. Implementers must still provide them, because they
        /// remain interface members. deadLetter defaults to false, and the ready queue also takes a
        /// companyID.
        /// </summary>
        [Obsolete("Please use daltebex.Shasta.Framework.QueueHelper.EDocStatementRetryQueue", true)]
        string EDocStatementRetryQueue(Boolean deadLetter = false);
        [Obsolete("Please use daltebex.Shasta.Framework.QueueHelper.EDocStatementNoticeQueue", true)]
        string EDocStatementNoticeQueue(Boolean deadLetter = false);
        [Obsolete("Please use daltebex.Shasta.Framework.QueueHelper.EDocStatementReadyQueue", true)]
        string EDocStatementReadyQueue(long companyID, Boolean deadLetter = false);

        string FreightBlobContainer();
        string BlobRootUrl();
        string BlobRootSSLUrl();
        string FreightSchedulerPluginsURL();
        string FreightSchedulerClientPluginsURL();
        string ShipperWebUrl();
        /// <summary>
        /// These URL builders take an application name. MailOwnerWebUrl and ApplicationWebUrl also
        /// take pathAndQuery, and PostalWebUrl takes path, each defaulting to the empty string.
        /// Default values are compiled into every call site, so changing one requires recompiling
        /// callers.
        /// </summary>
        string SaaSAppWebUrl(string applicationName);
        string GetCompanyAppDomainName(string applicationName);
        string CompanyWebUrl(string applicationName);
        string MailOwnerWebUrl(string applicationName, string pathAndQuery = "");
        string ApplicationWebUrl(string applicationName, string pathAndQuery = "");
        string MembersWebUrl(string applicationName);
        string LoginWebUrl(string applicationName);
        string RootPwnSecureHost();
        string RootLoginWebUrl();
        string LoggedOutWebUrl();
        string CompanySignupUrl();
        string PostalWebUrl(string path = "");
        /// <summary>
        /// The hosted-zone ID, Name and CName triple is repeated in the CA and TA sets.
        /// </summary>
        string HostedZoneID();
        string HostedZoneName();
        string HostedZoneCName();

        /// <summary>
        /// The outbound queue name has a Dead counterpart, and the blob containers are split into
        /// inbound and outbound.
        /// </summary>
        string MDMgrOutBoundQueueName();
        string MDMgrOutBoundQueueNameDead();
        string MDMgrInBoundBlobContainer();
        string MDMgrOutBoundBlobContainer();

        string P1DocsContainer();
        string P1DocsTestContainer();
        string P1MailOwnerDocsContainer();
        string MegaReportContainer();

        string AuroraMySqlBulkInsertBucket();

        // WBI related data elements
        string WbiAWSAccessKey();
        /// <summary>
        /// The Wbi set repeats the AWS key pair, connection string, containers, API host and cache
        /// pair for a separate group of settings. WbiAWSSecretAccessKey has no forceProd overload.
        /// </summary>
        string WbiAWSSecretAccessKey();        
        string WbiConnectionString();
        string WbiDefaultContainer();
        string WbiArticlesContainer();
        string WbiReleaseNotesContainer();
        string WbiMediaContainer();
        string WbiHelpContainer();
        string WbiApiHost();
        string WbiMemCachedEndpoint();
        int WbiMemCachedPort();        
        string WbiHostUrl();
        
        // s3 ds2 migration changes
        string GetDropShipDataBucket();
        /// <summary>
        /// Each of the four bucket families has a plain, a V3 and a Latest getter, making twelve
        /// methods in all.
        /// </summary>
        string GetDropShipDataBucketV3();
        string GetDropShipDataBucketLatest();
        string GetLabelListDataBucket();
        string GetLabelListDataBucketV3();
        string GetLabelListDataBucketLatest();
        string GetPostalDSDDDataBucket();
        string GetPostalDSDDDataBucketV3();
        string GetPostalDSDDDataBucketLatest();
        string GetPostalLLDDDataBucket();
        string GetPostalLLDDDataBucketV3();
        string GetPostalLLDDDataBucketLatest();        
               
        // HubSpot settings
        string HubSpotPortalID();

        // Stats DB Information
        [Obsolete("Use StatsServiceContainerV2 for updated or new work")]
        string StatsServiceContainer();
        /// <summary>
        /// These Obsolete markers lack the error flag, so calls still compile with only a warning.
        /// StatsServiceContainerV2 below is the replacement the container message names.
        /// </summary>
        [Obsolete("Use QueueHelper.StatsServiceQueueV2 for updated or new work")]
        String StatsServiceQueue(Boolean deadLetter = false);
        string StatsServiceContainerV2();
        
        // Build Formula Cache, Anything with the /bfv/ path must be inside the DefaultContainer()
        [Obsolete("Use DefaultContainer() and use bfv/filename for the BlobName")]
        string BfvContainer();

        // Debugging related
        bool IsDebug();

        // CORE API
        string CAApiKey();
        /// <summary>
        /// The CA set adds its own API key and access id, database connection string and reCaptcha
        /// pair. It then mirrors the unprefixed URL, host, hosted-zone, container, cache, tooltip
        /// and backplane members.
        /// </summary>
        string CAApiAccessID();
        string CADBConnectionString();
        string CAreCaptchaSiteKey();
        string CAreCaptchaSecretKey();
        string CAApplicationWebUrl(string applicationName, string pathAndQuery = "");
        string CAMembersWebUrl(string applicationName);
        string CALoginWebUrl(string appName);
        string CARootPwnSecureHost();
        string CAAppHost(string applicationName);
        string CARootLoginWebUrl();
        /// <summary>
        /// CARootLoginWebUrl has a parameterless overload and an appName overload; passing any
        /// argument, even a literal null, binds to the string one.
        /// </summary>
        string CARootLoginWebUrl(string appName);
        string CALoggedOutWebUrl(string appName);
        /// <summary>
        /// pathSegments is params, so CAAppWebUrl accepts just an appName, several segment strings,
        /// or a string array.
        /// </summary>
        string CAAppWebUrl(string appName, params string[] pathSegments);
        string CACompanySignupUrl();
        string CAWebUrl(string path = "");
        string CABlobRootUrl();
        string CABlobRootSSLUrl();
        string CAHostedZoneID();
        string CAHostedZoneName();
        string CAHostedZoneCName();
        string CAApiHost();
        string CAApiDomainName();
        string CARootHost();
        string CACompanyWebUrl(string applicationName);
        string CAOwnerWebUrl(string applicationName);
        string CAGetCompanyAppDomainName(string applicationName);
        string CASaaSAppWebUrl(string applicationName);
        string CaDefaultContainer();
        string CAMemCachedEndpoint();
        int CAMemCachedPort();
        string CATooltipContentUrl(string url, string applicationName);
        string CABackplane();
        string CAHubConnection();

        // TRACKING API
        string TAApplicationWebUrl(string applicationName, string pathAndQuery = "");
        /// <summary>
        /// The TA set mirrors the CA URL, host, hosted-zone, container, cache, tooltip and
        /// backplane members, but has no API key, access id, connection string or reCaptcha
        /// getters.
        /// </summary>
        string TAMembersWebUrl(string applicationName);
        string TALoginWebUrl(string appName);
        string TARootPwnSecureHost();
        string TAAppHost(string applicationName);
        string TARootLoginWebUrl();
        string TALoggedOutWebUrl(string appName);
        string TARootLoginWebUrl(string appName);
        string TAAppWebUrl(string appName, params string[] pathSegments);
        string TACompanySignupUrl();
        string TAWebUrl(string path = "");
        string TABlobRootUrl();
        string TABlobRootSSLUrl();
        string TAHostedZoneID();
        string TAHostedZoneName();
        string TAHostedZoneCName();
        /// <summary>
        /// TAApiHost is the only member in this set that takes a flag; golive defaults to false, so
        /// TAApiHost() passes false.
        /// </summary>
        string TAApiHost(Boolean golive = false);
        string TAApiDomainName();
        string TARootHost();
        string TACompanyWebUrl(string applicationName);
        string TAOwnerWebUrl(string applicationName);
        string TAGetCompanyAppDomainName(string applicationName);
        string TASaaSAppWebUrl(string applicationName);
        string TaDefaultContainer();
        string TAMemCachedEndpoint();
        int TAMemCachedPort();
        string TATooltipContentUrl(string url, string applicationName);
        string TABackplane();
        string TAHubConnection();
    }
}
