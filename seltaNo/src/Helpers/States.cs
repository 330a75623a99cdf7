using System.ComponentModel;
namespace seltaNo.Helpers
{
    /// <summary>
    /// USA States
    /// </summary>
    public enum States
    {
        /// <summary>
        /// Alabama
        /// </summary>
        [Description("Alabama")]
        AL = 0,

        /// <summary>
        /// Alaska
        /// </summary>
        [Description("Alaska")]
        AK = 1,

        /// <summary>
        /// Arizona
        /// </summary>
        [Description("Arizona")]
        AZ = 2,

        /// <summary>
        /// Arkansas
        /// </summary>
        [Description("Arkansas")]
        AR = 3,

        /// <summary>
        /// California
        /// </summary>
        [Description("California")]
        CA = 4,

        /// <summary>
        /// Colorado
        /// </summary>
        [Description("Colorado")]
        CO = 5,

        /// <summary>
        /// Connecticut
        /// </summary>
        [Description("Connecticut")]
        CT = 6,

        /// <summary>
        /// Delaware
        /// </summary>
        [Description("Delaware")]
        DE = 7,

        /// <summary>
        /// Florida
        /// </summary>
        [Description("Florida")]
        FL = 8,

        /// <summary>
        /// Georgia
        /// </summary>
        [Description("Georgia")]
        GA = 9,

        /// <summary>
        /// Hawaii
        /// </summary>
        [Description("Hawaii")]
        HI = 10,

        /// <summary>
        /// Idaho
        /// </summary>
        [Description("Idaho")]
        ID = 11,

        /// <summary>
        /// Illinois
        /// </summary>
        [Description("Illinois")]
        IL = 12,

        /// <summary>
        /// Indiana
        /// </summary>
        [Description("Indiana")]
        IN = 13,

        /// <summary>
        /// Iowa
        /// </summary>
        [Description("Iowa")]
        IA = 14,

        /// <summary>
        /// Kansas
        /// </summary>
        [Description("Kansas")]
        KS = 15,

        /// <summary>
        /// Kentucky
        /// </summary>
        [Description("Kentucky")]
        KY = 16,

        /// <summary>
        /// Louisiana
        /// </summary>
        [Description("Louisiana")]
        LA = 17,

        /// <summary>
        /// Maine
        /// </summary>
        [Description("Maine")]
        ME = 18,

        /// <summary>
        /// Maryland
        /// </summary>
        [Description("Maryland")]
        MD = 19,

        /// <summary>
        /// Massachusetts
        /// </summary>
        [Description("Massachusetts")]
        MA = 20,

        /// <summary>
        /// Michigan
        /// </summary>
        [Description("Michigan")]
        MI = 21,

        /// <summary>
        /// Minnesota
        /// </summary>
        [Description("Minnesota")]
        MN = 22,

        /// <summary>
        /// Mississippi
        /// </summary>
        [Description("Mississippi")]
        MS = 23,

        /// <summary>
        /// Missouri
        /// </summary>
        [Description("Missouri")]
        MO = 24,

        /// <summary>
        /// Montana
        /// </summary>
        [Description("Montana")]
        MT = 25,

        /// <summary>
        /// Nebraska
        /// </summary>
        [Description("Nebraska")]
        NE = 26,

        /// <summary>
        /// Nevada
        /// </summary>
        [Description("Nevada")]
        NV = 27,

        /// <summary>
        /// New Hampshire
        /// </summary>
        [Description("New Hampshire")]
        NH = 28,

        /// <summary>
        /// New Jersey
        /// </summary>
        [Description("New Jersey")]
        NJ = 29,

        /// <summary>
        /// New Mexico
        /// </summary>
        [Description("New Mexico")]
        NM = 30,

        /// <summary>
        /// New York
        /// </summary>
        [Description("New York")]
        NY = 31,

        /// <summary>
        /// North Carolina
        /// </summary>
        [Description("North Carolina")]
        NC = 32,

        /// <summary>
        /// North Dakota
        /// </summary>
        [Description("North Dakota")]
        ND = 33,

        /// <summary>
        /// Ohio
        /// </summary>
        [Description("Ohio")]
        OH = 34,

        /// <summary>
        /// Oklahoma
        /// </summary>
        [Description("Oklahoma")]
        OK = 35,

        /// <summary>
        /// Oregon
        /// </summary>
        [Description("Oregon")]
        OR = 36,

        /// <summary>
        /// Pennsylvania
        /// </summary>
        [Description("Pennsylvania")]
        PA = 37,

        /// <summary>
        /// Rhode Island
        /// </summary>
        [Description("Rhode Island")]
        RI = 38,

        /// <summary>
        /// South Carolina
        /// </summary>
        [Description("South Carolina")]
        SC = 39,

        /// <summary>
        /// South Dakota
        /// </summary>
        [Description("South Dakota")]
        SD = 40,

        /// <summary>
        /// Tennessee
        /// </summary>
        [Description("Tennessee")]
        TN = 41,

        /// <summary>
        /// Texas
        /// </summary>
        [Description("Texas")]
        TX = 42,

        /// <summary>
        /// Utah
        /// </summary>
        [Description("Utah")]
        UT = 43,

        /// <summary>
        /// Vermont
        /// </summary>
        [Description("Vermont")]
        VT = 44,

        /// <summary>
        /// Virginia
        /// </summary>
        [Description("Virginia")]
        VA = 45,

        /// <summary>
        /// Washington
        /// </summary>
        [Description("Washington")]
        WA = 46,

        /// <summary>
        /// West Virginia
        /// </summary>
        [Description("West Virginia")]
        WV = 47,

        /// <summary>
        /// Wisconsin
        /// </summary>
        [Description("Wisconsin")]
        WI = 48,

        /// <summary>
        /// Wyoming
        /// </summary>
        [Description("Wyoming")]
        WY = 49
    }
}
