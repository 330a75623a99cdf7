/*
 * Defines an Entity Framework entity for one member of a distribution list, with a recipient name,
 * e-mail address, phone number and service provider, plus the owning site, a disabled flag and
 * timestamps. Each scalar setter wraps its store in ReportPropertyChanging and
 * ReportPropertyChanged so the object context can track edits. The parent list is reached through
 * the relationship manager rather than a field. Two extra read-only properties supply a provider
 * pick list and a digits-only phone number.
 */
using System;
using System.Web;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;
using System.Xml.Serialization;

namespace daltebex.DABOEF
{
    [Serializable]
    [EdmEntityType(NamespaceName = "wbDBModel", Name = "MDSMDistributionListMember")]
    [DataContract(IsReference = true)]
    public class MDSMDistributionListMember : EntityObject
    {
        /// <summary>
        /// Entity key backing field; its setter is the only one that skips change reporting when
        /// the value is unchanged.
        /// </summary>
        private long _MDSMDistributionListMemberID;
        private string _RecipientName;
        private string _EMailAddress;
        private string _PhoneNumber;
        private string _ServiceProvider;
        private Nullable<DateTime> _DateTimeAdded;
        private Nullable<DateTime> _DateTimeUpdated;
        private int _SiteID;
        /// <summary>
        /// Row version bytes read and written through StructuralObject helpers, not returned
        /// directly.
        /// </summary>
        private byte[] _Concurrency;
        private bool _IsDisabled;

        #region Additional Properties

        /// <summary>
        /// Builds a new list on each get, so items added or removed by a bound control are lost on
        /// the next read. The list never sets ServiceProvider itself.
        /// </summary>
        public BindingList<string> MobileServiceProviders
        {
            get
            {
                return new BindingList<string>
                {
                    "AllTel",
                    "AT&T",
                    "Boost Mobile",
                    "Cellular One",
                    "Cellular South",
                    "Cingular",
                    "Helio",
                    "Metro PCS",
                    "Nextel",
                    "nTelos",
                    "Qwest",
                    "Southern LINC",
                    "Sprint PCS",
                    "SureWest",
                    "T-Mobile",
                    "U.S. Cellular",
                    "Verizon",
                    "Virgin Mobile"
                };
            }
        }

        public string CleanPhoneNumber
        {
            // Removes every run of non-digit characters, so "(555) 123-4567" becomes "5551234567".
            // A null PhoneNumber gives an empty string instead of throwing.
            get { return Regex.Replace(PhoneNumber ?? string.Empty, "[^0-9]+", ""); }
        }

        #endregion

        /// <summary>
        /// Sets exactly the three scalar properties marked IsNullable = false; everything else
        /// stays null or default until assigned.
        /// </summary>
        public static MDSMDistributionListMember CreateMDSMDistributionListMember(long mDSMDistributionListMemberID, int siteID, bool isDisabled)
        {
            return new MDSMDistributionListMember
            {
                MDSMDistributionListMemberID = mDSMDistributionListMemberID,
                SiteID = siteID,
                IsDisabled = isDisabled
            };
        }

        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember]
        public long MDSMDistributionListMemberID
        {
            get { return _MDSMDistributionListMemberID; }
            set
            {
                // Equal values return early, so assigning the same key raises no change events.
                if (_MDSMDistributionListMemberID != value)
                {
                    ReportPropertyChanging("MDSMDistributionListMemberID");
                    // The overload without a nullable flag is used because long is a value type.
                    _MDSMDistributionListMemberID = StructuralObject.SetValidValue(value, "MDSMDistributionListMemberID");
                    ReportPropertyChanged("MDSMDistributionListMemberID");
                }
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string RecipientName
        {
            get { return _RecipientName; }
            set
            {
                // Reported even when the new name equals the old one, so the context may count it
                // as a change.
                ReportPropertyChanging("RecipientName");
                // The true argument allows null, matching IsNullable = true on the attribute.
                _RecipientName = StructuralObject.SetValidValue(value, true, "RecipientName");
                ReportPropertyChanged("RecipientName");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string EMailAddress
        {
            get { return _EMailAddress; }
            set
            {
                ReportPropertyChanging("EMailAddress");
                // Accepts any string or null; no e-mail format check happens here.
                _EMailAddress = StructuralObject.SetValidValue(value, true, "EMailAddress");
                ReportPropertyChanged("EMailAddress");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string PhoneNumber
        {
            get { return _PhoneNumber; }
            set
            {
                ReportPropertyChanging("PhoneNumber");
                // Stored as entered; CleanPhoneNumber derives the digits-only form on each read.
                _PhoneNumber = StructuralObject.SetValidValue(value, true, "PhoneNumber");
                ReportPropertyChanged("PhoneNumber");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string ServiceProvider
        {
            get { return _ServiceProvider; }
            set
            {
                ReportPropertyChanging("ServiceProvider");
                // Stored free-form, so a value outside MobileServiceProviders is still accepted.
                _ServiceProvider = StructuralObject.SetValidValue(value, true, "ServiceProvider");
                ReportPropertyChanged("ServiceProvider");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<DateTime> DateTimeAdded
        {
            get { return _DateTimeAdded; }
            set
            {
                ReportPropertyChanging("DateTimeAdded");
                // Nullable DateTime, so clearing the value is allowed; nothing in this class sets
                // it automatically.
                _DateTimeAdded = StructuralObject.SetValidValue(value, "DateTimeAdded");
                ReportPropertyChanged("DateTimeAdded");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<DateTime> DateTimeUpdated
        {
            get { return _DateTimeUpdated; }
            set
            {
                ReportPropertyChanging("DateTimeUpdated");
                // Same as DateTimeAdded: only callers assign it.
                _DateTimeUpdated = StructuralObject.SetValidValue(value, "DateTimeUpdated");
                ReportPropertyChanged("DateTimeUpdated");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public int SiteID
        {
            get { return _SiteID; }
            set
            {
                ReportPropertyChanging("SiteID");
                // Non-nullable int, so an unset member keeps 0.
                _SiteID = StructuralObject.SetValidValue(value, "SiteID");
                ReportPropertyChanged("SiteID");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public byte[] Concurrency
        {
            // Read through GetValidValue rather than returning the field as-is.
            get { return StructuralObject.GetValidValue(_Concurrency); }
            set
            {
                ReportPropertyChanging("Concurrency");
                // Null is allowed here, so a member without row version bytes can still be
                // assigned.
                _Concurrency = StructuralObject.SetValidValue(value, true, "Concurrency");
                ReportPropertyChanged("Concurrency");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public bool IsDisabled
        {
            get { return _IsDisabled; }
            set
            {
                ReportPropertyChanging("IsDisabled");
                // Plain bool, so the member keeps false until a caller or the factory sets it.
                _IsDisabled = StructuralObject.SetValidValue(value, "IsDisabled");
                ReportPropertyChanged("IsDisabled");
            }
        }

        /// <summary>
        /// Excluded from XML and SOAP serialization but kept for DataContract serialization, which
        /// uses IsReference = true on the class.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("wbDBModel", "FK_MDSMDistributionListMember_MDSMDistributionList", "MDSMDistributionList")]
        public MDSMDistributionList MDSMDistributionList
        {
            get
            {
                // Looks up the reference by relationship name and target role; the result can be
                // null when the list is not loaded or not attached.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MDSMDistributionList>("wbDBModel.FK_MDSMDistributionListMember_MDSMDistributionList", "MDSMDistributionList").Value;
            }
            // Assigning null clears the link to the parent list through the same reference.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MDSMDistributionList>("wbDBModel.FK_MDSMDistributionListMember_MDSMDistributionList", "MDSMDistributionList").Value = value;
            }
        }

        /// <summary>
        /// Hidden from designers; gives access to the EntityReference for loading or inspecting the
        /// link.
        /// </summary>
        [Browsable(false)]
        [DataMember]
        public EntityReference<MDSMDistributionList> MDSMDistributionListReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MDSMDistributionList>("wbDBModel.FK_MDSMDistributionListMember_MDSMDistributionList", "MDSMDistributionList");
            }
            set
            {
                // A null value is ignored, so the existing reference is never replaced with
                // nothing.
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MDSMDistributionList>("wbDBModel.FK_MDSMDistributionListMember_MDSMDistributionList", "MDSMDistributionList", value);
                }
            }
        }

        /// <summary>
        /// Leaves every field at its default; key and site values come from callers or
        /// CreateMDSMDistributionListMember.
        /// </summary>
        public MDSMDistributionListMember()
        {
        }
    }
}
