/*
 * Shared constants for the program: company contact strings, product labels, data model and
 * database names, punctuation tokens, string flags, table names, date bounds, option keys, a code
 * table id, an API host and decimal volume figures. Every member except WBI_API_KEY is const, so
 * its value is copied into each calling assembly when that assembly is built, and changing a value
 * here means rebuilding those callers as well.
 */
using System;

namespace daltebex.CommonX.Constants
{
    public class Constant
    {

        public const string COMPANY_NAME = "Sample Mailing Company";
        public const string COMPANY_ADDRESS = "100 Example Street, Suite 100";
        public const string COMPANY_CITYSTATEZIP = "Springfield, ST 00000-0000";
        public const string COMPANY_PHONEPRIMARY = "555.010.0100";
        public const string COMPANY_PHONE800 = "555.010.0101";
        public const string COMPANY_PHONEFAX = "555.010.0102";

        public const string PRODUCT_YEAR = "2007";
        public const string PRODUCT_COPYRIGHTYEARS = "Copyright © 1998-2022";

        public const string EFDataModelName = "wbDBModel";
        public const string WBDatabaseName = "wbDB";

        public const string NIL = "";
        public const string SPACE = " ";
        public const string EqualSign = "=";
        public const string PERIOD = ".";
        public const string Comma = ",";
        public const string Semicolon = ";";
        public const string Colon = ":";
        /// <summary>
        /// Flags are the strings "1" and "0", not bool, so code that checks them must compare
        /// strings.
        /// </summary>
        public const string TrueValue = "1";
        public const string FalseValue = "0";


        public const int SYSTEM = 0;
        public const int USER = 1;

        public const string DOMAINSYSTEM = "System";
        public const string DOMAINUSER = "User";

        public const string TABLE_UNKNOWN = "unknownTable";

        public const string TABLE_ASSEMBLIES_ASSEMBLYINFO = "dtAssemblyInfo";
        public const string TABLE_ASSEMBLIES_MODULEINFO = "dtModuleInfo";

        public const string TABLE_COPYPASTE_DATEBUFFER = "dtDateBuffer";
        public const string TABLE_COPYPASTE_HISTORICAL = "dtHistoricalDates";
        public const string TABLE_COPYPASTE_NAMEDDATES = "dtNamedDates";

        /// <summary>
        /// Both bounds are plain strings, not DateTime, so any user must parse them with a format
        /// that matches their dash-separated layout.
        /// </summary>
        public const string ULTRADATE_MIN_DATE = "01-01-1753";
        public const string ULTRADATE_MAX_DATE = "12-31-9998";

        public const int MAX_SECURITY_RIGHTS = 1023;

        public const string STICKY_OPTION_NONE = "None";
        public const string STICKY_OPTION_MPC_WORKSHEET_ID = "MailProfitsCalculatorLastWorksheetID";

        //Code table
        public const string USPS_ADDRESSVERIFICATIONAPI_WSCODEID = "USPSWebToolsAPI";

        public const int ENTERPRISESITEID = 0;

        /// <summary>
        /// 1728 is 12 × 12 × 12, so dividing a cubic-inch volume by it gives cubic feet, e.g. 3456
        /// / 1728 = 2. The M suffix keeps all these values decimal, so volume arithmetic never goes
        /// through double.
        /// </summary>
        public const decimal CUBIC_INCHES_PER_FOOT = 1728M;
        public const decimal CUBIC_INCHES_PALLET = 11520M;
        public const decimal CUBIC_INCHES_1_MM_TRAY = 720M;
        public const decimal CUBIC_INCHES_2_MM_TRAY = 1440M;
        public const decimal CUBIC_INCHES_2_EMM_TRAY = 1872M;
        public const decimal CUBIC_INCHES_FLAT_TUB_TRAY = 2244M;
        public const decimal FORTY_EIGHT_FOOT_TRUCK = 2613M;

        public const string WBI_API_HOST = "https://api.company.example";
        /// <summary>
        /// WBI_API_KEY is an instance field, not const, so it is the only member here that needs a
        /// Constant object; the Obsolete attribute attaches its message to every use.
        /// </summary>
        [Obsolete("This Property will be removed in 2013. Use Get_WBI_API_KEY() method instead.")]
        public string WBI_API_KEY = "YOUR_WBI_API_KEY";

        /// <summary>
        /// The constructor does nothing; an instance matters only for reading WBI_API_KEY.
        /// </summary>
        public Constant()
        {
        }
    }
}
