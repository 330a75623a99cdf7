/*
 * Names the Mail.dat field codes and field values that rows are read and written by, so code
 * indexes a row's Data through a named constant rather than a bare code string.
 */
namespace MailDatFlatFile.Model.Consts
{
    /// <summary>
    /// Field codes of the Mail.dat columns, named FILE_code; a row's Data is keyed by the code.
    /// </summary>
    public static class ColumnNames
    {
        /// <summary>
        /// The prefix names the Mail.dat file and the digits are the key in that file's row, so a
        /// constant only means its field when used with rows of that file.
        /// </summary>
        public const string BSS_1101 = "1101";
        public const string BSS_1192 = "1192";
        public const string CQT_1001 = "1001";
        public const string CQT_1003 = "1003";
        public const string CQT_1006 = "1006";
        public const string CQT_1008 = "1008";
        public const string CSM_1104 = "1104";
        public const string JOB_1186 = "1186";
        public const string JOB_1187 = "1187";
        public const string MOP_1103 = "1103";
        public const string MPD_1011 = "1011";
        /// <summary>
        /// Same string as CQT_1003; codes repeat across files (so do MPD_1011 and PEC_1011, and
        /// PCP_1019 and PEC_1019), and either constant reads the same key of whatever row it is
        /// used on.
        /// </summary>
        public const string MPU_1003 = "1003";
        public const string MPU_1111 = "1111";
        public const string MPU_1112 = "1112";
        public const string MPU_1113 = "1113";
        public const string MPU_1115 = "1115";
        public const string MPU_1123 = "1123";
        public const string MPU_1134 = "1134";
        public const string PCP_1019 = "1019";
        public const string PCP_1121 = "1121";
        public const string PEC_1005 = "1005";
        public const string PEC_1010 = "1010";
        public const string PEC_1011 = "1011";
        public const string PEC_1012 = "1012";
        public const string PEC_1013 = "1013";
        public const string PEC_1014 = "1014";
        public const string PEC_1015 = "1015";
        public const string PEC_1016 = "1016";
        public const string PEC_1017 = "1017";
        public const string PEC_1018 = "1018";
        public const string PEC_1019 = "1019";
        public const string PEC_1020 = "1020";
    }

    /// <summary>
    /// Field values the converters write or compare (the number is the value's code).
    /// </summary>
    public static class Value
    {
        public const string FLD_Y_819 = "Y";
        public const string FLD_N_813 = "N";
        /// <summary>
        /// One space, not an empty string; RowModelBase.Initialize trims read values, so a field
        /// read from a file as a single space arrives as an empty string and will not equal this.
        /// </summary>
        public const string FLD_SPACE_822 = " ";
        public const string PrincipleProcessingCategory_LT = "LT";
        public const string PrincipleProcessingCategory_FL = "FL";
        public const string MPURateType_R = "R";
        public const string MPUSurcharge_N = "N";
    }
}
