namespace daltebex.CommonX.CountryParser
{
    /// <exclude/>
    public class Country
    {
        /// <summary>
        /// ISO_3166-1_alpha-2
        /// </summary>
        public string Alfa2 { get; set; }

        /// <summary>
        /// ISO_3166-1_alpha-3
        /// </summary>
        public string Alfa3 { get; set; }

        /// <summary>
        /// ISO_3_166-1 Short Name
        /// </summary>
        public string ShortName { get; set; }

        /// <summary>
        /// Used for sorting comparisons
        /// </summary>
        public string ShortNameLowerCase { get; set; }

        /// <summary>
        /// ISO_3166-1 Short Name
        /// </summary>
        public string FullName { get; set; }

        /// <summary>
        /// Temporary Full Name Redirect / Partial Cancellation
        /// </summary>
        public string Referred { get; set; }

        /// <summary>
        /// ISO_3166-1 Numeric Country Code
        /// </summary>
        public int NumericCode { get; set; }

        /// <summary>
        /// ISO Country Code Status
        /// </summary>
        public CountryCodeStatus Status { get; set; }
    }
}
