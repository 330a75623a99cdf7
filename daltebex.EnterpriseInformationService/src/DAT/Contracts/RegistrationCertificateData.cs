/*
 * Describes a registration certificate as a WCF data contract: the registration key and product,
 * master, activation and promo IDs, a status byte, a feature bit mask and a dictionary of allowed
 * features keyed by feature ID. The key version is parsed from the key string on every read and
 * feeds EmptyContract, which in turn gates NeedsActivation. Features are read through the indexer
 * or the FeaturesList copy, and can be stored only from inside the assembly through the internal
 * indexer setter, which locks the dictionary.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

using daltebex.CommonX.ProductManager;
using daltebex.EnterpriseInformationService.Registration;

namespace daltebex.EnterpriseInformationService.DAT.Contracts
{
	/// <summary>
	/// KnownType lets the serializer resolve RegistrationCertificateFeature values inside the
	/// dictionary and the TimeStampData base type.
	/// </summary>
	[DataContract (Name = "RegistrationCertificateData", Namespace = "http://dalteBex/Registration/ClientInnerServices")]
    [KnownType (typeof(RegistrationCertificateFeature))]
	[KnownType (typeof(TimeStampData))]
	public class RegistrationCertificateData : TimeStampData, IRegistrationCertificateContentData
	{
        [DataMember (Order = 5, IsRequired = true)]
        protected string m_TerminationReson = string.Empty;

        [DataMember (Order = 6, IsRequired = true)]
        protected int m_RegistrationMasterID = 0;

        [DataMember (Order = 7, IsRequired = true)]
        protected byte m_RegistrationStatusID = 0;

        [DataMember (Order = 8, IsRequired = true)]
        protected string m_RegistrationKey = string.Empty;

        [DataMember (Order = 9, IsRequired = true)]
        protected ProductManager.ProductIDs m_ProductID = ProductManager.ProductIDs.NONE;

        [DataMember (Order = 10, IsRequired = true)]
        protected long m_ProductFeatureBitMask = 0;

        [DataMember (Order = 11, IsRequired = true)]
        protected int m_EISPromoActivationID = 0;

        [DataMember (Order = 12, IsRequired = true)]
        protected int m_EISPromoMasterID = 0;

        [DataMember (Order = 13, IsRequired = true)]
        protected int m_EISProductActivationID = 0;

        [DataMember (Order = 14, IsRequired = true)]
        protected string m_PromoCode = "";
		
        /// <summary>
        /// Readonly, so the dictionary instance is never replaced; within this class entries change
        /// only through the indexer setter, and each feature ID maps to at most one feature.
        /// </summary>
        [DataMember (Order = 15, IsRequired = true)]
        protected readonly Dictionary<int, RegistrationCertificateFeature> m_AllowedFeatures = new Dictionary<int, RegistrationCertificateFeature> ();

		#region IRegistrationCertificateContentData

		public string TerminationReson {
			get{ return m_TerminationReson; }
			set{ m_TerminationReson = value; }
		}

		public int RegistrationMasterID {
			get{ return m_RegistrationMasterID; }
			set{ m_RegistrationMasterID = value; }
		}

		public byte RegistrationStatusID {
			get{ return m_RegistrationStatusID; }
			set{ m_RegistrationStatusID = value; }
		}

		public string RegistrationKey {
			get{ return m_RegistrationKey; }
			set{ m_RegistrationKey = value; }
		}

		public ProductManager.ProductIDs ProductID {
			get{ return m_ProductID; }
			set{ m_ProductID = value; }
		}

		public long ProductFeatureBitMask {
			get{ return m_ProductFeatureBitMask; }
			set{ m_ProductFeatureBitMask = value; }
		}

		public int EISPromoActivationID { 
			get{ return m_EISPromoActivationID; }
			set{ m_EISPromoActivationID = value; }
		}

		public int EISPromoMasterID { 
			get{ return m_EISPromoMasterID; }
			set{ m_EISPromoMasterID = value; }
		}

		public int EISProductActivationID { 
			get{ return m_EISProductActivationID; }
			set{ m_EISProductActivationID = value; }
		}

		public string PromoCode { 
			get{ return m_PromoCode; }
			set{ m_PromoCode = value; }
		}

		/// <summary>
		/// Builds a new list from the dictionary values on each call, so adding to or removing from
		/// the returned list does not change the certificate's features.
		/// </summary>
		public List<RegistrationCertificateFeature> FeaturesList { 
			get{ return new List<RegistrationCertificateFeature> (m_AllowedFeatures.Values); }
		}

		/// <summary>
		/// A missing ID yields a freshly constructed RegistrationCertificateFeature rather than
		/// null; the setter ignores null and otherwise replaces an existing entry or adds a new
		/// one.
		/// </summary>
		public RegistrationCertificateFeature this [int featureID] {
			get {
				RegistrationCertificateFeature r_result = new RegistrationCertificateFeature ();
				lock (m_AllowedFeatures) {
					if (m_AllowedFeatures.ContainsKey (featureID)) {
						r_result = m_AllowedFeatures [featureID];
					}
				}
				return r_result;
			}
			internal set {
				if (null != value) {
					lock (m_AllowedFeatures) {
						if (m_AllowedFeatures.ContainsKey (featureID)) {
							m_AllowedFeatures [featureID] = value;
						} else {
							m_AllowedFeatures.Add (featureID, value);
						}
					}
				}
			}
		}

		public RKVersion KeyVersion { 
			get{ 
				return RegistrationKeyMethodProvider.GetKeyVersionByStringPattern (m_RegistrationKey);
			}
		}

		/// <summary>
		/// Returns false only when the contract is not empty, a registration or promo master ID is
		/// set, a product or promo activation ID is set, and the status is nonzero; e.g. an R3 key
		/// with a product, RegistrationMasterID 7, EISProductActivationID 3 and status 1 gives
		/// false, while status 0 or both master IDs at 0 gives true.
		/// </summary>
		public bool NeedsActivation { 
			get{ 
				if(!EmptyContract)
					if (((m_RegistrationMasterID != 0) || (m_EISPromoMasterID != 0))
					    && ((m_EISProductActivationID != 0) || (m_EISPromoActivationID != 0)))
						return m_RegistrationStatusID == 0;
				return true;
			}
		}

		/// <summary>
		/// Uses greater than zero, so negative promo IDs do not mark a campaign.
		/// </summary>
		public bool PromoCampaign { 
			get{ return (m_EISPromoActivationID > 0 ) || ( m_EISPromoMasterID > 0 ); }
		}

		/// <summary>
		/// A key older than version R3 counts as empty even when key and product are set.
		/// </summary>
		public bool EmptyContract { 
			get{ 
				return (string.IsNullOrEmpty (m_RegistrationKey)) ||
				(m_ProductID == ProductManager.ProductIDs.NONE) ||
				(KeyVersion < RKVersion.R3);
			} 
		}
		#endregion
	}
}
