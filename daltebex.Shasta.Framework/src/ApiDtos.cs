/*
 * Holds the plain data types exchanged with the company Web API: credentials, provisioning and
 * activation, media upload, address lookup, statement registration, version reports and
 * download-service manifests. The data types are property bags that do no validation. VersionInfo
 * is the only one whose constructor parses its input and can throw. The file also holds a few
 * small shared types: an environment enum, a services attribute and constant aliases for a
 * stream-section enum.
 */
using System;
using System.IO;

namespace daltebex.Shasta.Framework
{
    /// <summary>
    /// Access ID and key that sign every call to the company's Web API (see RalnelorApiHelper).
    /// </summary>
    public class ApiCredentials
    {
        /// <summary>
        /// The empty constructor lets the object be created blank and filled through its setters.
        /// </summary>
        public ApiCredentials()
        {
        }

        /// <summary>
        /// Values are stored as given, without null or format checks.
        /// </summary>
        public ApiCredentials(string apiAccessID, string apiKey)
        {
            ApiAccessID = apiAccessID;
            ApiKey = apiKey;
        }

        public string ApiAccessID { get; set; }
        public string ApiKey { get; set; }
    }

    /// <summary>
    /// The name other parts use for the company API client.
    /// </summary>
    public class WbiApiHelper : RalnelorApiHelper
    {
    }

    public class ProvisionRequest
    {
        public long CompanyID { get; set; }
        public long CompanyLocID { get; set; }
        public string AppName { get; set; }
        public string ApiAccessID { get; set; }
    }

    /// <summary>
    /// Carries both ApiAccessID and ApiKey, the two values an ApiCredentials is built from.
    /// </summary>
    public class ProvisioningResponse
    {
        public long CompanyID { get; set; }
        public long CompanyLocID { get; set; }
        public string ApiAccessID { get; set; }
        public string ApiKey { get; set; }
        public string Message { get; set; }
    }

    public class ActivateLocationRequest
    {
        public long CompanyID { get; set; }
        public long CompanyLocID { get; set; }
        public string ApiAccessID { get; set; }
    }

    public class ApiEdocReceiptResponse
    {
        public bool Success { get; set; }
        public string Message { get; set; }
        public string RowKey { get; set; }
    }

    /// <summary>
    /// FilePath, FileStream and FileInfo are separate ways to name the content; nothing here
    /// requires exactly one of them or decides who disposes the stream.
    /// </summary>
    public class MediaUploadRequest
    {
        public string FilePath { get; set; }
        public Stream FileStream { get; set; }
        public FileInfo FileInfo { get; set; }
        public string ContentType { get; set; }
        public string Container { get; set; }
        public string BlobName { get; set; }
        public bool Private { get; set; }
        public bool Secure { get; set; }
        public string CorrelationToken { get; set; }
    }

    public class MediaUploadResult
    {
        public string FileName { get; set; }
        public string Url { get; set; }
        public bool Success { get; set; }
        public string Message { get; set; }
        /// <summary>
        /// The same CorrelationToken field exists on MediaUploadRequest, so a result can be matched
        /// to its request.
        /// </summary>
        public string CorrelationToken { get; set; }
    }

    public class SystemNoticeEmail
    {
        public string EmailAddress { get; set; }
        public string Name { get; set; }
    }

    public class TAInputAddress
    {
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
    }

    /// <summary>
    /// Inherits the five input address fields and adds the ZIP+4, a return code and a message.
    /// </summary>
    public class TAOutputAddress : TAInputAddress
    {
        public string ZipPlus4 { get; set; }
        public string ReturnCode { get; set; }
        public string Message { get; set; }
    }

    public class StatementRegisterData
    {
        public long CompanyID { get; set; }
        public long CompanyLocID { get; set; }
        public string JobID { get; set; }
        public string PostageStatementID { get; set; }
        public string Data { get; set; }
    }

    public class LocVersionRequest
    {
        public long CompanyID { get; set; }
        public long CompanyLocID { get; set; }
        public string Version { get; set; }
    }

    public class ProductVersionRequest
    {
        public long CompanyID { get; set; }
        public long CompanyLocID { get; set; }
        public string Product { get; set; }
        public string Version { get; set; }
    }

    /// <summary>
    /// A dotted version; the constructor throws when the text is not 2 to 4 numeric parts.
    /// </summary>
    public class VersionInfo
    {
        public VersionInfo(string version)
        {
            // System.Version.Parse accepts 2 to 4 numeric parts: "4.1" parses, while "4" or
            // "4.1.0.5.6" throws ArgumentException and "4.x" throws FormatException.
            Version = System.Version.Parse(version);
        }

        public Version Version { get; private set; }

        public override string ToString()
        {
            // Version prints only the parts it was given, so "4.1" stays "4.1", while leading
            // zeros are lost: "04.1" prints as "4.1".
            return Version.ToString();
        }
    }

    /// <summary>
    /// The version of a download-service data set or converter, as it travels in the route.
    /// </summary>
    public class DSVersionedString
    {
        /// <summary>
        /// Kept as raw text; unlike VersionedString it has no parsing or comparison, and a null
        /// value makes ToString return null.
        /// </summary>
        private readonly string _value;

        public DSVersionedString(string value)
        {
            _value = value;
        }

        public override string ToString()
        {
            return _value;
        }
    }

    public class DownloadServiceManifest
    {
        public string Service { get; set; }
        public string Version { get; set; }
        public string Converter { get; set; }
        public Guid TransactionKey { get; set; }
        public long FileSize { get; set; }
        public bool FullSet { get; set; }
        public DateTime UTCDate { get; set; }
        public bool DataAvailable { get; set; }
        /// <summary>
        /// Nothing ties DataAvailable to S3File or ConverterAvailable to ConverterFile, so a file
        /// may be null whichever way its flag is set.
        /// </summary>
        public DownloadServiceFile S3File { get; set; }
        public bool ConverterAvailable { get; set; }
        public DownloadServiceFile ConverterFile { get; set; }
    }

    public class DownloadServiceFile
    {
        public string Name { get; set; }
        public long Size { get; set; }
        public string EndPoint { get; set; }
    }

    public class VerifyCreditCardResponse
    {
        public bool IsValid { get; set; }
        public string Message { get; set; }
    }

    /// <summary>
    /// Empty interfaces that declare no members.
    /// </summary>
    public interface IPaymentEntity
    {
    }

    public interface ICRMEntity
    {
    }

    /// <summary>
    /// MiscHelper.SetEnvironment's choices; the values follow RuntimeEnvironment (0 = default).
    /// </summary>
    public enum EnvironmentIs
    {
        /// <summary>
        /// No member has the value 0, so default(EnvironmentIs) is not a named member.
        /// </summary>
        Production = 1,
        DevelopmentVM = 2
    }

    /// <summary>
    /// Names which services a document applies to (comma-separated service numbers).
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public class ServicesAttribute : Attribute
    {
        public string Services { get; set; }
    }

    /// <summary>
    /// Section names of the V3 mail-owner NPA stream, under the name the request types use.
    /// </summary>
    public static class Versioning
    {
        /// <summary>
        /// This nested class has the same name as the framework enum, so the constants must use its
        /// fully qualified name. Each constant is a compile-time alias of the enum member of the
        /// same name, with the enum's type.
        /// </summary>
        public static class APIMailOwnerNPARequestV3StreamSection
        {
            public const daltebex.Shasta.Framework.APIMailOwnerNPARequestV3StreamSection NONE = daltebex.Shasta.Framework.APIMailOwnerNPARequestV3StreamSection.NONE;
            public const daltebex.Shasta.Framework.APIMailOwnerNPARequestV3StreamSection HEADER = daltebex.Shasta.Framework.APIMailOwnerNPARequestV3StreamSection.HEADER;
            public const daltebex.Shasta.Framework.APIMailOwnerNPARequestV3StreamSection HDR = daltebex.Shasta.Framework.APIMailOwnerNPARequestV3StreamSection.HDR;
            public const daltebex.Shasta.Framework.APIMailOwnerNPARequestV3StreamSection CPTMPA = daltebex.Shasta.Framework.APIMailOwnerNPARequestV3StreamSection.CPTMPA;
            public const daltebex.Shasta.Framework.APIMailOwnerNPARequestV3StreamSection SEG = daltebex.Shasta.Framework.APIMailOwnerNPARequestV3StreamSection.SEG;
            public const daltebex.Shasta.Framework.APIMailOwnerNPARequestV3StreamSection IMB = daltebex.Shasta.Framework.APIMailOwnerNPARequestV3StreamSection.IMB;
            public const daltebex.Shasta.Framework.APIMailOwnerNPARequestV3StreamSection CSM = daltebex.Shasta.Framework.APIMailOwnerNPARequestV3StreamSection.CSM;
        }
    }
}
