namespace daltebex.DABOX.MailDatCore
{
    /// <summary>
    /// A compliance rule with the field's validation criteria: the allowed values or comparison
    /// ("=12", "&lt;=5", "A,B,C"), the related field it compares with, the numeric range and the
    /// message shown on failure.
    /// </summary>
    public class ComplianceValidationDataExt : ComplianceValidationData
    {
        public ComplianceValidationDataExt(ComplianceValidationData data)
            : base(data.MDComplianceFieldID, data.IDEAllianceFieldCode, data.FieldName, data.MDComplianceDataType, data.MDComplianceCodeInt,
                  data.RequiredOption, data.ErrorMask, data.WarningMask, data.DecimalDigits, data.MDVersionIDMin, data.MDVersionIDMax)
        {
            RefFld1 = data.RefFld1; RefFld2 = data.RefFld2; RefFld3 = data.RefFld3; RefFld4 = data.RefFld4; RefFld5 = data.RefFld5;
            RefFldName1 = data.RefFldName1; RefFldName2 = data.RefFldName2; RefFldName3 = data.RefFldName3; RefFldName4 = data.RefFldName4; RefFldName5 = data.RefFldName5;
            LookupResult1 = data.LookupResult1;
            IsCoMail = data.IsCoMail;
            ValidFieldDataChoices = string.Empty;
            FieldErrorMsg = string.Empty;
            FieldNameRelated = string.Empty;
            RangeUnitName = string.Empty;
        }

        public string ValidFieldDataChoices { get; set; }
        public string FieldErrorMsg { get; set; }
        public string FieldNameRelated { get; set; }
        public bool DoRangeChecking { get; set; }
        public decimal RangeLowValue { get; set; }
        public decimal RangeHighValue { get; set; }
        public string RangeUnitName { get; set; }
    }
}
