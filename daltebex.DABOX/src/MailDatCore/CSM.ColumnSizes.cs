/*
 * Gives the abstract CSM import class protected byte-width constants that it and its subclasses
 * can use for fixed field lengths instead of bare numbers.
 */
namespace daltebex.DABOX.MailDatCore
{
    public abstract partial class CSM : MailDatTableImportBase
    {
        /// <summary>
        /// Field widths in bytes used by the CSM layouts; COLUMN_SIZE_n is n bytes.
        /// </summary>
        protected const int COLUMN_SIZE_1 = 1;
        /// <summary>
        /// As const values, these are copied into the code that uses them when it compiles, so
        /// changing one affects only code compiled after the change.
        /// </summary>
        protected const int COLUMN_SIZE_2 = 2;
        protected const int COLUMN_SIZE_3 = 3;
        protected const int COLUMN_SIZE_4 = 4;
        protected const int COLUMN_SIZE_5 = 5;
        protected const int COLUMN_SIZE_6 = 6;
        protected const int COLUMN_SIZE_8 = 8;
        protected const int COLUMN_SIZE_9 = 9;
        protected const int COLUMN_SIZE_10 = 10;
        protected const int COLUMN_SIZE_12 = 12;
        protected const int COLUMN_SIZE_15 = 15;
        protected const int COLUMN_SIZE_20 = 20;
        protected const int COLUMN_SIZE_24 = 24;
        protected const int COLUMN_SIZE_30 = 30;
        protected const int COLUMN_SIZE_40 = 40;
        /// <summary>
        /// The set skips widths such as 7, 11 and 13, so a field of any other width needs its own
        /// constant.
        /// </summary>
        protected const int COLUMN_SIZE_67 = 67;
    }
}
