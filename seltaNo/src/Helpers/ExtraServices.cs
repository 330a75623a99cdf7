using System.ComponentModel;
namespace seltaNo.Helpers
{
    /// <summary>
    /// Extra services
    /// </summary>
    public enum ExtraServices
    {
        /// <summary>
        /// Fragile
        /// </summary>
        [Description("Fragile")]
        Fragile = 1,

        /// <summary>
        /// Certified
        /// </summary>
        [Description("Certified")]
        Certified = 2,

        /// <summary>
        /// Restricted
        /// </summary>
        [Description("Restricted")]
        Restricted = 3,

        /// <summary>
        /// Adult
        /// </summary>
        [Description("Adult")]
        Adult = 4,

        /// <summary>
        /// Signature Confirmation
        /// </summary>
        [Description("Signature Confirmation")]
        SignatureConfirmation = 5,

        /// <summary>
        /// Insurance
        /// </summary>
        [Description("Insurance")]
        Insurance = 6,

        /// <summary>
        /// Registered
        /// </summary>
        [Description("Registered")]
        Registered = 7,

        /// <summary>
        /// ReturnReceiptElectronic
        /// </summary>
        [Description("Return Receipt Electronic")]
        ReturnReceiptElectronic = 8,

        /// <summary>
        /// Hold For Pickup
        /// </summary>
        [Description("Hold For Pickup")]
        HoldForPickup = 9,

        /// <summary>
        /// Adult Confirmation
        /// </summary>
        [Description("Adult Confirmation")]
        AdultSignature = 10,

        /// <summary>
        /// Signature Confirmation Restricted
        /// </summary>
        [Description("Signature Confirmation Restricted")]
        SignatureRestricted = 11,

        /// <summary>
        /// Adult Confirmation Restricted
        /// </summary>
        [Description("Adult Confirmation Restricted")]
        AdultSignatureRestricted = 12,

        /// <summary>
        /// Indirect Signature
        /// </summary>
        [Description("Indirect Signature")]
        IndirectSignature = 13,

        /// <summary>
        /// Additional Handling
        /// </summary>
        [Description("Additional Handling")]
        AdditionalHandling = 14,

        /// <summary>
        /// Dry Ice
        /// </summary>
        [Description("Dry Ice")]
        DryIce = 15,

        /// <summary>
        /// Alcohol
        /// </summary>
        [Description("Alcohol")]
        Alcohol = 16,

        /// <summary>
        /// Saturday Delivery
        /// </summary>
        [Description("Saturday Delivery")]
        SaturdayDelivery = 17
    }
}
