/*
 * Holds a registration certificate payload: inherited key, product, registration, activation and
 * promo fields plus dates, and a dictionary of allowed features keyed by feature ID. Content is
 * created empty, copied from an IRegistrationCertificateContentData contract, or rebuilt by custom
 * ISerializable serialization. That serialization stores each value under a fixed key and each
 * feature as a string in a numbered slot. Feature reads and removals lock the dictionary; lookups
 * by bit scan its values.
 */
#region U S I N G

using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Security;
using System.Security.Permissions;
using daltebex.CommonX;
using daltebex.CommonX.Assemblies;
using daltebex.CommonX.ProductManager;
using daltebex.EnterpriseInformationService.DAT.Contracts;


#endregion

namespace daltebex.EnterpriseInformationService.Registration
{
  /// <summary>
  /// The class provides user content for registration
  /// </summary>
  [Serializable]
  public sealed class RegistrationCertificateContent : RegistrationCertificateData, 
    ISerializable, IRegistrationCertificateContent
  {
    public int FeaturesCount
    {
      get
      {
        int ret = 0;
        // The count is read under the same lock that guards removals and bit lookups.
        lock (m_AllowedFeatures)
        {
          ret = m_AllowedFeatures.Count;
        }
        return ret;
      }
    }

    public bool FeatureExists(Int32 featureID)
    {
      bool exists = false;
      lock (m_AllowedFeatures)
      {
        exists = m_AllowedFeatures.ContainsKey(featureID);
      }
      return exists;
    }

    /// <summary>
    /// Never returns null: an unmatched bit yields a new default feature from GetFeature.
    /// </summary>
    public RegistrationCertificateFeature this[byte bit]
    {
      get
      {
        return this.GetFeature(bit);
      }
    }

    /// <summary>
    /// Removing an ID that is absent does nothing.
    /// </summary>
    public void RemoveFeature(Int32 featureID)
    {
      lock (m_AllowedFeatures)
      {
        if (m_AllowedFeatures.ContainsKey(featureID))
          m_AllowedFeatures.Remove(featureID);
      }
    }

    /// <summary>
    /// When no feature has the bit, the default feature's FeatureID is what gets removed.
    /// </summary>
    public void RemoveFeature(byte bit)
    {
      RegistrationCertificateFeature feature = this.GetFeature(bit);
      RemoveFeature(feature.FeatureID);
    }

    #region C O N S T R U C T I O N   A N D   P R E P A R A T I O N

    public RegistrationCertificateContent()
    {
    }

    public RegistrationCertificateContent(IRegistrationCertificateContentData data)
    {
      Guard.ArgumentNotNull(data, "License Data");
      // An empty contract leaves every field at its default. Otherwise scalars are copied, and
      // features are replaced only when the list has entries. Add throws ArgumentException if two
      // features share an ID.
      if (!data.EmptyContract)
      {
        this.m_ProductFeatureBitMask = data.ProductFeatureBitMask;
        this.m_ProductID = data.ProductID;
        this.m_RegistrationKey = data.RegistrationKey;
        this.m_RegistrationMasterID = data.RegistrationMasterID;
        this.m_RegistrationStatusID = data.RegistrationStatusID;
        this.m_TerminationReson = data.TerminationReson;
        this.m_EISProductActivationID = data.EISProductActivationID;
        this.m_EISPromoActivationID = data.EISPromoActivationID;
        this.m_EISPromoMasterID = data.EISPromoMasterID;
        this.m_PromoCode = data.PromoCode;
        if (data.FeaturesList.Count > 0)
        {
          this.m_AllowedFeatures.Clear();
          data.FeaturesList.ForEach(feature => m_AllowedFeatures.Add(feature.FeatureID, feature));
        } // if
      } // if
    }

    #endregion

    #region S E R I A L I Z A T I O N   M E T H O D S

    [SecurityPermissionAttribute(SecurityAction.Demand, SerializationFormatter = true)]
    private RegistrationCertificateContent(SerializationInfo info, StreamingContext context)
    {
      // If any key in this group is missing, its Get call throws and the catch resets the whole
      // group to empty strings, zeros and local now. Values read before the failure are
      // overwritten too, so a stream written without them still loads.
      try
      {
        // forward compatibility. after migration to version 4.xx this try-catch is not necessary
        this.m_TerminationReson = info.GetString("$$$TMR$");
        this.m_RegistrationMasterID = info.GetInt32("$$RMID$");
        this.m_RegistrationStatusID = info.GetByte("$$RSID$");
        this.m_EISProductActivationID = info.GetInt32("$$PAID$");
        this.m_EISPromoActivationID = info.GetInt32("$$PRAID");
        this.m_EISPromoMasterID = info.GetInt32("$$PMAID");
        this.m_PromoCode = info.GetString("$$PMCD$");
        this.Added = info.GetDateTime("$$DADD$");
        this.Updated = info.GetDateTime("$$DUPD$");
        this.EffectiveDate = info.GetDateTime("$$DEFF$");
        this.ExpiryDate = info.GetDateTime("$$DEXP$");
      }
      catch
      {
        this.m_TerminationReson = string.Empty;
        this.m_RegistrationMasterID = 0;
        this.m_RegistrationStatusID = 0;
        this.m_EISProductActivationID = 0;
        this.m_EISPromoActivationID = 0;
        this.m_EISPromoMasterID = 0;
        this.m_PromoCode = string.Empty;
        this.Added = DateTime.Now;
        this.Updated = DateTime.Now;
        this.EffectiveDate = DateTime.Now;
        this.ExpiryDate = DateTime.Now;
      }

      // Key and product ID have no fallback: a missing entry, or a name that is not a ProductIDs
      // member, throws and the object is not built.
      this.m_RegistrationKey = info.GetString("$$$SKY$");
      this.m_ProductID = (ProductManager.ProductIDs)
        Enum.Parse(typeof(ProductManager.ProductIDs), info.GetString("$$$PID$"));

      // The count is written as an int and read as a byte through the formatter's converter, so a
      // count above 255 makes the conversion throw.
      byte count = info.GetByte("$$SIZE$");
      m_AllowedFeatures.Clear();
      for (byte i = 0; i < count; i++)
      {
        // Slot names are zero-padded to two digits, e.g. index 3 gives "$FEATURE03$", matching
        // what GetObjectData writes.
        var smth = info.GetString(string.Format("$FEATURE{0:D2}$", i));
        RegistrationCertificateFeature feature = RegistrationCertificateFeature.Parse(smth);
        // Uses the Int32 indexer keyed by FeatureID, not the read-only byte indexer declared
        // above.
        this[feature.FeatureID] = feature;
      } // for
    } // .ctor

    /// <summary>
    /// <para> Facilitates serialization of object.</para>
    /// <para> Facilitates serialization of object.</para>
    /// </summary>
    /// <param name="info">SerializationInfo object.</param>
    /// <param name="context">StreamingContext object.</param>
    [SecurityPermissionAttribute(SecurityAction.Demand, SerializationFormatter = true)]
    void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
    {
      // Key names must match those read in the deserialization constructor exactly, or that value
      // falls back or fails on load.
      info.AddValue("$$$SKY$", this.m_RegistrationKey);
      info.AddValue("$$$PID$", this.m_ProductID.ToString());
      info.AddValue("$$$TMR$", this.m_TerminationReson);
      info.AddValue("$$RMID$", this.m_RegistrationMasterID);
      info.AddValue("$$RSID$", this.m_RegistrationStatusID);
      info.AddValue("$$PAID$", this.m_EISProductActivationID);
      info.AddValue("$$PRAID", this.m_EISPromoActivationID);
      info.AddValue("$$PMAID", this.m_EISPromoMasterID);
      info.AddValue("$$PMCD$", this.m_PromoCode);
      info.AddValue("$$DADD$", Added);
      info.AddValue("$$DUPD$", Updated);
      info.AddValue("$$DEFF$", EffectiveDate);
      info.AddValue("$$DEXP$", ExpiryDate);

      // Features are numbered in dictionary enumeration order, not by ID; this loop takes no lock
      // on the dictionary.
      info.AddValue("$$SIZE$", this.m_AllowedFeatures.Count);
      byte counter1 = 0;
      foreach (RegistrationCertificateFeature feature in m_AllowedFeatures.Values)
      {
        info.AddValue(string.Format("$FEATURE{0:D2}$", counter1++), feature.ToString());
      } // foreach
    } // GetObjectData(..)

    #endregion

    /// <summary>
    /// Scans the features under the lock; the first with a matching bit wins, and none found yields
    /// a new default feature instead of null.
    /// </summary>
    private RegistrationCertificateFeature GetFeature(byte bit)
    {
      RegistrationCertificateFeature feature = null;
      lock (m_AllowedFeatures)
      {
        foreach (RegistrationCertificateFeature f in m_AllowedFeatures.Values)
        {
          if (f.Bit == bit)
          {
            feature = f;
            break;
          }
        }
      }
      return feature??new RegistrationCertificateFeature();
    }

  } // RegistrationCertificateContent
}
