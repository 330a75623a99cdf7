using daltebex.CommonX.Enumerations;

namespace MailDatFlatFile
{
    // The field rules write these into ComplianceValidationData's int members: RequiredOption
    // (0 optional, 1 required, 2 conditional, 3 one of a pair), ErrorMask (bits of
    // MDImportErrorMask, read by ValidationHelper) and MDComplianceDataType (MDImportFieldTypes).

    public static class ERequiredValue
    {
        public const int Required = 1;
    }

    public static class MDValidationMandatoryTypeIDs
    {
        public const int Required = ERequiredValue.Required;
    }

    public static class ValidationRequiredOptions
    {
        public const int Optional = 0;
        public const int Required = ERequiredValue.Required;
        public const int Conditional = 2;
    }

    public enum MDImportValidationOptions : byte
    {
        Optional = ValidationRequiredOptions.Optional,
        Required = ValidationRequiredOptions.Required,
        Conditional = ValidationRequiredOptions.Conditional,
        Either = 3
    }

    public static class ErrorTypes
    {
        public const int EmptyStringNotAllowed = (int)MDImportErrorMask.CannotBeBlank;
        public const int Comparison = (int)MDImportErrorMask.NumericValueMustMatchRelatedValue;
        public const int ForeignKey = (int)MDImportErrorMask.ForeignKeyNotFound;
        public const int InvalidMDData = (int)MDImportErrorMask.DataInvalid;
    }

    public static class ValidationErrors
    {
        public const int Empty = ErrorTypes.EmptyStringNotAllowed;
        public const int DoesNotMatch = (int)MDImportErrorMask.TextValueMustMatchRelatedValue;
    }

    public static class MDValidationErrorTypes
    {
        public const int BlankNotAllowed = ErrorTypes.EmptyStringNotAllowed;
        public const int StringValueLogic = ValidationErrors.DoesNotMatch;
    }

    /// <summary>Single bits of the error mask by bit number.</summary>
    public static class ErrorMask
    {
        public const int Item16 = 1 << 16;
        public const int Item17 = 1 << 17;
    }

    public static class MDComplianceDataTypes
    {
        public const int Date = (int)MDImportFieldTypes.Date;
    }

    public static class MDTablesDataSection
    {
        public static class ComplianceDataTypes
        {
            /// <summary>A signed number with two decimal digits after the sign.</summary>
            public const int TwoDigitsFollowForMinus = (int)MDImportFieldTypes.Numeric;
        }
    }
}
