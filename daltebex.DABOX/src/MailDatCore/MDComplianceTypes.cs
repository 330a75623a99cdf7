using daltebex.CommonX.Enumerations;

namespace daltebex.DABOX.MailDatCore
{
    /// <summary>
    /// Required options of a compliance rule (ComplianceValidationData.RequiredOption) as the
    /// validator reads them: 0 never required, 1 key, 2 always required, 3 required in some cases
    /// (MDImportFieldRequires Never/Key/Always/Sometimes). The classes below are the names the
    /// validator pieces use for these values.
    /// </summary>
    public static class RequiredOption
    {
        public const int NotRequired = (int)MDImportFieldRequires.Never;
    }

    public static class RequiredOptions
    {
        /// <summary>
        /// Not applicable: the field is not checked for presence.
        /// </summary>
        public const int NA = (int)MDImportFieldRequires.Never;
    }

    public static class ERequiredOption
    {
        public const int Required = (int)MDImportFieldRequires.Always;
        public const int MultiCaseRequired = (int)MDImportFieldRequires.Sometimes;
    }

    public static class ComplianceRequiredType
    {
        public const int None = (int)MDImportFieldRequires.Never;
        public const int Required = (int)MDImportFieldRequires.Always;
    }

    public static class ValidationCheckProperty
    {
        public static class ReqOption
        {
            public const int Never = (int)MDImportFieldRequires.Never;
            /// <summary>
            /// Always required when the piece is scanned.
            /// </summary>
            public const int AlwaysScanning = (int)MDImportFieldRequires.Always;
        }
    }

    /// <summary>
    /// Data types of a compliance rule (ComplianceValidationData.MDComplianceDataType).
    /// </summary>
    public static class ComplianceFieldDataType
    {
        public const int Integer = (int)MDImportFieldTypes.Numeric;
    }

    /// <summary>
    /// Error bits of a compliance rule's ErrorMask: a count that must not be empty, and a value
    /// that must match the expected one.
    /// </summary>
    public enum MDValidationErrorBitMask
    {
        CountZeroLen = MDImportErrorMask.CannotBeBlank,
        NoMatch = MDImportErrorMask.NumericValueMustMatchRelatedValue
    }

    /// <summary>
    /// Kind of a table a manager loads: a Mail.dat file's table, or a table of its own.
    /// </summary>
    public enum MDTableTypes
    {
        None = 0,
        Import = 1
    }
}
