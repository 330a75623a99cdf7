using System.ComponentModel;
namespace seltaNo.Helpers
{
    /// <summary>
    /// Importers Customs Reference Types
    /// </summary>
    public enum ImportersCustomsReferenceTypes
    {
        /// <summary>
        /// None
        /// </summary>
        [Description("None")]
        None = 0,

        /// <summary>
        /// Tax Code
        /// </summary>
        [Description("Tax Code")]
        TaxCode = 1,

        /// <summary>
        /// Vat Number
        /// </summary>
        [Description("VAT Number")]
        VATNumber = 2,

        /// <summary>
        /// Importer Code
        /// </summary>
        [Description("Importer Code")]
        ImporterCode = 3,
    }
}
