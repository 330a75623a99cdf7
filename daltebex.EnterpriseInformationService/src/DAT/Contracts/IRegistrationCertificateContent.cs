/*
 * Describes a product's registration certificate. The data part holds product, promo, activation,
 * status and key fields plus a list of features. The full content adds serialization through
 * ISerializable, the key version, a feature count, and lookup and removal of features by ID or by
 * bit.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using daltebex.CommonX.ProductManager;
using daltebex.EnterpriseInformationService.Communication;
using daltebex.EnterpriseInformationService.Registration;



namespace daltebex.EnterpriseInformationService.DAT.Contracts
{
    [CreateObject(typeof(RegistrationCertificateData))]
    public interface IRegistrationCertificateContentData : IDataContractTimeStampRow
    {
        /// <summary>
        /// NeedsActivation and PromoCampaign have no setters, so their values come from the
        /// implementing type.
        /// </summary>
        bool NeedsActivation { get; }
        bool PromoCampaign { get; }
        ProductManager.ProductIDs ProductID { get; set; }
        int EISProductActivationID { get; set; }
        string PromoCode { get; set; }
        int EISPromoActivationID { get; set; }
        int EISPromoMasterID { get; set; }
        int RegistrationMasterID { get; set; }
        byte RegistrationStatusID { get; set; }
        /// <summary>
        /// ProductFeatureBitMask is a 64-bit long.
        /// </summary>
        long ProductFeatureBitMask { get; set; }
        string RegistrationKey { get; set; }
        string TerminationReson { get; set; }

        List<RegistrationCertificateFeature> FeaturesList { get; }
        RegistrationCertificateFeature this[int featureID] { get; }
    }

    [CreateObject(typeof(RegistrationCertificateContent))]
    public interface IRegistrationCertificateContent :
    ISerializable, IRegistrationCertificateContentData
    {
        RKVersion KeyVersion { get; }
        bool FeatureExists(int featureID);
        int FeaturesCount { get; }
        /// <summary>
        /// Two indexers differ only by key type: an int selects a feature by its ID and a byte
        /// selects it by its bit. Overload resolution therefore decides which one runs. For
        /// example, content[5] uses the int lookup, while a byte variable holding 5 uses the bit
        /// lookup.
        /// </summary>
        RegistrationCertificateFeature this[byte bit] { get; }
        /// <summary>
        /// RemoveFeature is overloaded the same way, with int for the feature ID and byte for the
        /// bit, so the argument's static type picks the overload.
        /// </summary>
        void RemoveFeature(int featureID);
        void RemoveFeature(byte bit);
    }
}
