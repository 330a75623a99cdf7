/*
 * Holds two registration data contracts: a contact record and a customer record that the data
 * contract serializer writes field by field and that its base class also stores under a fixed
 * title and file name. The customer record refers to three contact records and to country, city,
 * promo-participant and promo-address objects. Most of its setters copy the new value into the
 * promo-participant or promo-address object, so those two objects must be non-null before any of
 * these setters runs. The default customer constructor builds every referenced object through a
 * factory, while the copy constructor takes over its source's references.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

using daltebex.CommonX;
using daltebex.EnterpriseInformationService.RSM;
using daltebex.EnterpriseInformationService.Communication;
using daltebex.EnterpriseInformationService.Exceptions;
using daltebex.EnterpriseInformationService.Registration;

namespace daltebex.EnterpriseInformationService.DAT.Contracts
{
    /// <summary>
    /// The DataMember attributes sit on the private fields, so the serializer writes the fields and
    /// not the properties. Because no member Name is given, renaming a field changes the element
    /// name on the wire. Order values here start at 4.
    /// </summary>
    [DataContract(Name = "RegistrationContactInfo", Namespace = "http://dalteBex/Registration/ClientServices")]
    public class RegistrationContactInfo : TimeStampData, IContactInfo
    {
        #region Filterable members

        /// <summary>
        /// Only Clear leaves this alone. It takes part in Equals for two non-empty records.
        /// </summary>
        [DataMember(Order = 4, IsRequired = true)]
        private int m_ContactID;

        [DataMember(Order = 5, IsRequired = true)]
        private string m_ContactPerson = string.Empty;

        [DataMember(Order = 6, IsRequired = true)]
        private string m_Phone = "";

        [DataMember(Order = 7, IsRequired = true)]
        private int m_Extension;

        [DataMember(Order = 8, IsRequired = true)]
        private string m_Fax = "";

        [DataMember(Order = 9, IsRequired = true)]
        private string m_EmailAddress = string.Empty;

        #endregion

        #region IContactInfo

        public int ContactID
        {
            get { return m_ContactID; }
            set { m_ContactID = value; }
        }

        /// <summary>
        /// True only when the contact person, e-mail and phone are all present; fax and extension
        /// are not checked. A record holding only a phone number is neither sufficient nor empty.
        /// </summary>
        public bool ContactInfoSufficient
        {
            get
            {
                if (String.IsNullOrEmpty(m_ContactPerson) ||
                    String.IsNullOrEmpty(m_EmailAddress) ||
                    String.IsNullOrEmpty(m_Phone))
                return false;

                return true;
            }
        }
        
        [Description("Contact person")]
        [Browsable(true)]
        [DisplayName("Contact")]
        public string ContactPerson
        {
            get { return m_ContactPerson; }
            set { m_ContactPerson = value; }
        }

        [Description("Contact phone")]
        [DisplayName("Phone")]
        [Browsable(true)]
        public string Phone
        {
            get { return m_Phone; }
            set{ m_Phone = value; }
        }

        [DisplayName("Ext. number")]
        [Description("Ext. number")]
        [Browsable(true)]
        public int Extension
        {
            get{ return m_Extension; }
            set { m_Extension = value; }
        }

        [Browsable(true)]
        [DisplayName("Fax")]
        [Description("Fax number")]
        public string Fax
        {
            get { return m_Fax; }
            set { m_Fax = value; }
        }

        [DisplayName("Contact e-mail")]
        [Browsable(true)]
        [Description("Contact person's e-mail")]
        public string EmailAddress
        {
            get { return m_EmailAddress; }
            set { m_EmailAddress = value; }
        }

        #endregion

        #region IContactInformation

        #region Constructors

        /// <summary>
        /// String fields start as empty strings and the numeric fields start at zero.
        /// </summary>
        public RegistrationContactInfo()
        {
        }

        /// <summary>
        /// Copies the five text and number fields only. ContactID stays 0, and Added and Updated
        /// keep the base class's defaults.
        /// </summary>
        public RegistrationContactInfo(IContactInformation info)
        {
            Guard.ArgumentNotNull(info, "Contact Information to be saved");

            m_ContactPerson = info.ContactPerson;
            m_EmailAddress = info.EmailAddress;
            m_Extension = info.Extension;
            m_Fax = info.Fax;
            m_Phone = info.Phone;
        }

        /// <summary>
        /// Copies every field, including the ID and both timestamps. If an argument's static type
        /// implements both interfaces, the caller needs a cast to choose between this overload and
        /// the one above.
        /// </summary>
        public RegistrationContactInfo(IContactInfo info)
        {
            Guard.ArgumentNotNull(info, "Contact Information to be saved");

            m_ContactID = info.ContactID;
            m_ContactPerson = info.ContactPerson;
            m_EmailAddress = info.EmailAddress;
            m_Extension = info.Extension;
            m_Fax = info.Fax;
            m_Phone = info.Phone;

            this.Added = info.Added;
            this.Updated = info.Updated;
        }

        #endregion

        /// <summary>
        /// Resets the fields that EmptyContract reads, so EmptyContract is true afterwards.
        /// ContactID, Added and Updated keep their values.
        /// </summary>
        public void Clear()
        {
            m_ContactPerson = string.Empty;
            m_EmailAddress = string.Empty;
            m_Extension = 0;
            m_Fax = string.Empty;
            m_Phone = string.Empty;
        }

        /// <summary>
        /// Declared with new, so code that holds the object through its base type reads the base
        /// version instead. It is empty only when person, e-mail and phone are all null or empty.
        /// </summary>
        public new bool EmptyContract
        {
            get
            {
                return string.IsNullOrEmpty(m_ContactPerson) &&
                   string.IsNullOrEmpty(m_EmailAddress) &&
                   string.IsNullOrEmpty(m_Phone);
            }
        }

        /// <summary>
        /// The runtime types must match exactly. Because this type implements IContactInfo, the
        /// first branch handles every accepted comparison. Two empty records are equal even when
        /// their IDs or timestamps differ.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null ||
                GetType() != obj.GetType())
                return false;

            IContactInformation info = obj as IContactInformation;
            IContactInfo contactinfo = obj as IContactInfo;

            if (info == null &&
                contactinfo == null)
                return false;

            if (contactinfo != null)
            {
                if (this.EmptyContract &&
                    contactinfo.EmptyContract)
                    return true;
                else
                    return m_ContactPerson == contactinfo.ContactPerson &&
                           m_EmailAddress == contactinfo.EmailAddress &&
                           m_Extension == contactinfo.Extension &&
                           m_Fax == contactinfo.Fax &&
                           m_Phone == contactinfo.Phone &&
                           Added == contactinfo.Added &&
                           Updated == contactinfo.Updated &&
                           ContactID == contactinfo.ContactID;
            }
            else if (info != null)
            {
                if (this.EmptyContract &&
                   info.EmptyContract)
                    return true;
                else
                    return m_ContactPerson == info.ContactPerson &&
                        m_EmailAddress == info.EmailAddress &&
                        m_Extension == info.Extension &&
                        m_Fax == info.Fax &&
                        m_Phone == info.Phone;
            }

            return false;
        }

        #endregion
    }

    /// <summary>
    /// The KnownType attributes let the data contract serializer accept these concrete classes in
    /// the fields that are declared as interfaces.
    /// </summary>
    [DataContract(Name = "RegistrationCustomerInfo", Namespace = "http://dalteBex/Registration/ClientServices")]
    [KnownType(typeof(RegistrationContactInfo))]
    [KnownType(typeof(CityData))]
    [KnownType(typeof(CountryData))]
    public sealed class RegistrationCustomerInfo : FileSerializableBase, IGeneralCustomerInfo, ICustomerContacts
    {
        #region Filterable members

        /// <summary>
        /// Browsable(false) hides the member from property grids, while the browsable members show
        /// there under their DisplayName.
        /// </summary>
        [Browsable(false)]
        public int CustomerID
        {
            get { return m_CustomerID; }
            set { m_CustomerID = value; }
        }

        /// <summary>
        /// Orders 0 to 18 fix the element order. Members marked IsRequired must be present in the
        /// input, or deserialization fails.
        /// </summary>
        [DataMember(Order = 0, IsRequired = true)]
        private int m_CustomerID;

        [DataMember(Order = 1, IsRequired = true)]
        private int m_CustomerAddressID;

        [Browsable(false)]
        public int CustomerAddressID
        {
            get { return m_CustomerAddressID; }
            set { m_CustomerAddressID = value; }
        }

        [DataMember(Order = 2, IsRequired = true)]
        private string m_CustomerCode = string.Empty;

        [DisplayName("Customer Code")]
        [Browsable(true)]
        [Description("Code of the customer")]
        public string CustomerCode
        {
            get { return m_CustomerCode; }
            set { m_CustomerCode = value; }
        }

        [DataMember(Order = 3, IsRequired = true)]
        private string m_CustomerName = string.Empty;
      
        [Browsable(true)]
        [DisplayName("Company")]
        [Description("The name of the company")]
        public string CustomerName
        {
            get { return m_CustomerName; }
            // A null or empty name is ignored, so the name can't be cleared through this property.
            // Every accepted name is also written to the promo participant.
            set
            {
                if (!String.IsNullOrEmpty(value) )
                {
                    m_CustomerName = value;
                    // coordinate the changed value to participants
                    m_PromoParticipant.NameParticipant = value;
                }
            }
        }

        [DataMember(Order = 4, IsRequired = true)]
        private string m_ZipCode = string.Empty;

        [Browsable(true)]
        [Description("Zip Code (10 digits or characters are allowed; 5+4 digits for the USA)")]
        [DisplayName("Zip Code")]
        public string ZipCode
        {
            get { return m_ZipCode; }
            // Unlike the name, any value is accepted here, including null or empty, and it is
            // forwarded to the promo address unchanged.
            set
            {
                m_ZipCode = value;
                // coordinate the changed value to address
                m_PromoParticipantAddress.ZipCode = value;
            }
        }

        [DataMember(Order = 5, IsRequired = true)]
        private string m_Address1 = string.Empty;

        [DisplayName("Address")]       
        [Description("Address of the company")]
        [Browsable(true)]
        public string Address1
        {
            get { return m_Address1; }
            set
            {
                // Empty values are ignored, and each accepted line is also stored as the promo
                // address's first line.
                if (!string.IsNullOrEmpty(value))
                {
                    m_Address1 = value;
                    // coordinate the changed value to address
                    m_PromoParticipantAddress.AddressLine1 = value;
                }
            }
        }

        [DataMember(Order = 6, IsRequired = true)]
        private string m_Address2 = string.Empty;

        [Browsable(true)]
        [Description("Address of the company")]
        [DisplayName("Address")]
        public string Address2
        {
            get { return m_Address2; }
            set
            {
                // Because empty values are ignored, a second address line can't be removed once it
                // has been set.
                if (!string.IsNullOrEmpty(value)) 
                {
                    m_Address2 = value;
                    // coordinate the changed value to address
                    m_PromoParticipantAddress.AddressLine2 = value;
                }
            }
        }

        [DataMember(Order = 7, IsRequired = true)]
        private string m_Comments = string.Empty;

        [DisplayName("Comments")]
        [Browsable(true)]
        [Description("Comments")]
        public string Comments
        {
            get { return m_Comments; }
            set
            {
                // Only null is ignored. An empty string is accepted, so comments can be cleared,
                // unlike the address lines.
                if (value != null)
                {
                    m_Comments = value;
                    // coordinate the changed comments to participants
                    m_PromoParticipant.Comments = value;
                }
            }
        }

        [DataMember(Order = 8, IsRequired = false)]
        private IContactInfo m_UserContact;

        /// <summary>
        /// Contact data (IContactInfo) of the primary user
        /// </summary>
        public IContactInfo UserContact
        {
            get { return m_UserContact; }
            set
            {
                // Null is ignored here, while the purchase and postmaster setters accept it.
                // EmptyContract dereferences m_UserContact, so this setter can't leave it null.
                if (value != null)
                    m_UserContact = value;
            }
        }

        [DataMember(Order = 9, IsRequired = false)]
        private IContactInfo m_PurchaseContact;
       
        /// <summary>
        /// Contact data (IContactInfo) of the purchaser
        /// </summary>
        public IContactInfo PurchaseContact
        {
            get { return m_PurchaseContact; }
            set { m_PurchaseContact = value; }
        }

        [DataMember(Order = 10, IsRequired = false)]
        private IContactInfo m_PostmasterContact;

        /// <summary>
        /// Contact data (IContactInfo) of the postmaster
        /// </summary>
        public IContactInfo PostmasterContact
        {
            get { return m_PostmasterContact; }
            set { m_PostmasterContact = value; }
        }

        [DataMember(Order = 11, IsRequired = false)]
        private long m_BinaryFlags = default(long);

        public long BinaryFlags
        {
            get { return m_BinaryFlags; }
            set { m_BinaryFlags = value; }
        }

        [DataMember(Order = 12, IsRequired = false)]
        private byte m_UspsFacility;

        public byte UspsFacility
        {
            get { return m_UspsFacility; }
            set { m_UspsFacility = value; }
        }

        [DataMember(Order = 13, IsRequired = true)]
        private ICountryData m_CountryContract;

        public ICountryData CountryContract
        {
            get { return m_CountryContract; }
            set
            {
               // A null or empty country is ignored. An accepted country forwards its CountryID to
               // the promo address.
               if (value != null && !value.EmptyContract)
               {
                   m_CountryContract = value;
                   // coordinate the changed value to address
                   m_PromoParticipantAddress.CountryID = value.CountryID;
               }
            }
        }

        [DataMember(Order = 14, IsRequired = true)]
        private ICityData m_CityContract;

        public ICityData CityContract
        {
            get { return m_CityContract; }
            set 
            { 
                // City and state IDs go to the promo address. The city name is stored as a foreign
                // city only if the current country is already set and marked foreign, so
                // CountryContract must be assigned before CityContract.
                if (value != null && !value.EmptyContract) 
                {
                    m_CityContract = value;

                    // coordinate the changed value to address
                    m_PromoParticipantAddress.CityID = value.CityID;
                    m_PromoParticipantAddress.StateID = value.StateID;

                    if (m_CountryContract != null && !m_CountryContract.EmptyContract && m_CountryContract.ForeignCountry)
                        m_PromoParticipantAddress.ForeignCity = value.CityName;
                }
            }
        }

        /// <summary>
        /// Starts as the UTC time at construction. The copy constructor overwrites it with the
        /// source's value without converting it.
        /// </summary>
        [DataMember(Order = 15, IsRequired = true)]
        private DateTime m_Added = DateTime.UtcNow;

        [Browsable(false)]
        public DateTime Added
        {
            get { return m_Added; }
            // ToUniversalTime leaves a value of Utc kind unchanged. It treats Local or Unspecified
            // values as local time and shifts them to UTC.
            set { m_Added = value.ToUniversalTime(); }
        }

        [DataMember(Order = 16, IsRequired = true)]
        private DateTime m_Updated = DateTime.UtcNow;

        [Browsable(false)]
        public DateTime Updated
        {
            get { return m_Updated; }
            set { m_Updated = value.ToUniversalTime(); }
        }

        [DataMember(Order = 17, IsRequired = true)]
        private IEISPromoParticipantData m_PromoParticipant;

        /// <summary>
        /// This object must stay non-null, because the CustomerName and Comments setters write into
        /// it.
        /// </summary>
        [Browsable(false)]
        public IEISPromoParticipantData PromoParticipant
        {
            get { return m_PromoParticipant; }
            set { m_PromoParticipant = value; }
        }

        [DataMember(Order = 18, IsRequired = true)]
        private IEISPromoParticipantAddressData m_PromoParticipantAddress;

        /// <summary>
        /// This object must stay non-null, because the ZipCode, address, country and city setters
        /// write into it.
        /// </summary>
        public IEISPromoParticipantAddressData PromoParticipantAddress
        {
            get { return m_PromoParticipantAddress;  }
            set { m_PromoParticipantAddress = value; }
        }

        #endregion

        #region IDBRecordInterpretable


        /// <summary>
        /// Each of these views uses an as cast, so it returns null when the stored object doesn't
        /// implement the information interface.
        /// </summary>
        public ICountryInformation CountryInfo
        {
            get { return m_CountryContract as ICountryInformation; }
        }

        public ICityInformation CityInfo
        {
            get { return m_CityContract as ICityInformation; }
        }

        public IContactInformation UserContactInfo
        {
            get { return m_UserContact as IContactInformation; }
        }

        public IContactInformation PostmasterContactInfo
        {
            get { return m_PostmasterContact as IContactInformation; }
        }

        public IContactInformation PurchaseContactInfo
        {
            get { return m_PurchaseContact as IContactInformation; }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Calls the factory once for each contact, for country and city, and for both promo
        /// objects, so the coordinating setters and EmptyContract have objects to work on.
        /// </summary>
        public RegistrationCustomerInfo() : base("Client Information", "EISClientRGForm.dat")
        {
            ObjectFactory factory = new ObjectFactory();
            m_UserContact = factory.CreateObject<IContactInfo>();
            m_PostmasterContact = factory.CreateObject<IContactInfo>();
            m_PurchaseContact = factory.CreateObject<IContactInfo>();

            m_CountryContract = factory.CreateObject<ICountryData>();
            m_CityContract = factory.CreateObject<ICityData>();

            m_PromoParticipant = factory.CreateObject<IEISPromoParticipantData>();
            m_PromoParticipantAddress = factory.CreateObject<IEISPromoParticipantAddressData>();

            MakeTypesKnown();
        }

        /// <summary>
        /// A null argument is rejected by Guard, and an empty one by an EISExceptionBase that wraps
        /// an ArgumentException. Fields are assigned directly, which skips the setters' filters,
        /// the UTC conversion and the copying into the promo objects.
        /// </summary>
        public RegistrationCustomerInfo(IGeneralCustomerInfo info):
            base("Client Information", "EISClientRGForm.dat")
        {
            Guard.ArgumentNotNull(info, "Customer information");

            if (info.EmptyContract)
              throw new EISExceptionBase(new ArgumentException("Customer information must not be empty.",
                "info - Customer information to be saved"), true);

            this.m_Added = info.Added;
            this.m_Address1 = info.Address1;
            this.m_Address2 = info.Address2;
            this.m_Comments = info.Comments;
            this.m_CustomerAddressID = info.CustomerAddressID;
            this.m_CustomerCode = info.CustomerCode;
            this.m_CustomerID = info.CustomerID;
            this.m_CustomerName = info.CustomerName;
            this.m_Updated = info.Updated;
            this.m_ZipCode = info.ZipCode;

            // These are reference assignments, so changes made to a contact or a promo object
            // through either customer record are seen by both.
            this.m_UserContact = info.UserContact;
            this.m_PurchaseContact = info.PurchaseContact;
            this.m_PostmasterContact = info.PostmasterContact;
    
            this.m_CityContract = info.CityContract;
            this.m_CountryContract = info.CountryContract;
            this.m_PromoParticipant = info.PromoParticipant;
            this.m_PromoParticipantAddress = info.PromoParticipantAddress;

            MakeTypesKnown();
        }

        /// <summary>
        /// Called at the end of both constructors. It sets ContentVersion to 2 and passes each
        /// concrete class to the base's AddKnownType.
        /// </summary>
        private void MakeTypesKnown()
        {
            ContentVersion = 2;
            this.AddKnownType<RegistrationContactInfo>();
            this.AddKnownType<RegistrationCustomerInfo>();
            this.AddKnownType<CountryData>();
            this.AddKnownType<CityData>();
            this.AddKnownType<EISPromoParticipantData>();
            this.AddKnownType<EISPromoParticipantAddressData>();
        }

        #endregion

        /// <summary>
        /// Hides the base member. Unlike the contact's test, this uses OR: for example, a record
        /// with a name but an empty zip code counts as empty. City, country and user contact must
        /// not be null here.
        /// </summary>
        public new bool EmptyContract
        {
            get 
            {
                return  string.IsNullOrEmpty(m_CustomerName) ||
                        string.IsNullOrEmpty(m_ZipCode) ||
                        m_CityContract.EmptyContract ||
                        m_CountryContract.EmptyContract ||
                        m_UserContact.EmptyContract;
            }
        }
    }
}
