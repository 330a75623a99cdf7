using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace daltebex.DABOEF
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="wbDBModel", Name="DSFacility")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class DSFacility : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new DSFacility object.
        /// </summary>
        /// <param name="dSFacilityID">Initial value of the DSFacilityID property.</param>
        /// <param name="perSkid">Initial value of the PerSkid property.</param>
        /// <param name="perLB">Initial value of the PerLB property.</param>
        /// <param name="coresident">Initial value of the Coresident property.</param>
        /// <param name="changePresent">Initial value of the ChangePresent property.</param>
        /// <param name="exchangeData">Initial value of the ExchangeData property.</param>
        /// <param name="maxTrailerSize">Initial value of the MaxTrailerSize property.</param>
        /// <param name="localeCode">Initial value of the LocaleCode property.</param>
        public static DSFacility CreateDSFacility(global::System.Int32 dSFacilityID, global::System.Decimal perSkid, global::System.Decimal perLB, global::System.Byte coresident, global::System.Byte changePresent, global::System.Byte exchangeData, global::System.Int16 maxTrailerSize, global::System.String localeCode)
        {
            DSFacility dSFacility = new DSFacility();
            dSFacility.DSFacilityID = dSFacilityID;
            dSFacility.PerSkid = perSkid;
            dSFacility.PerLB = perLB;
            dSFacility.Coresident = coresident;
            dSFacility.ChangePresent = changePresent;
            dSFacility.ExchangeData = exchangeData;
            dSFacility.MaxTrailerSize = maxTrailerSize;
            dSFacility.LocaleCode = localeCode;
            return dSFacility;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 DSFacilityID
        {
            get
            {
                return _DSFacilityID;
            }
            set
            {
                if (_DSFacilityID != value)
                {
                    OnDSFacilityIDChanging(value);
                    ReportPropertyChanging("DSFacilityID");
                    _DSFacilityID = StructuralObject.SetValidValue(value, "DSFacilityID");
                    ReportPropertyChanged("DSFacilityID");
                    OnDSFacilityIDChanged();
                }
            }
        }
        private global::System.Int32 _DSFacilityID;
        partial void OnDSFacilityIDChanging(global::System.Int32 value);
        partial void OnDSFacilityIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Site
        {
            get
            {
                return _Site;
            }
            set
            {
                OnSiteChanging(value);
                ReportPropertyChanging("Site");
                _Site = StructuralObject.SetValidValue(value, true, "Site");
                ReportPropertyChanged("Site");
                OnSiteChanged();
            }
        }
        private global::System.String _Site;
        partial void OnSiteChanging(global::System.String value);
        partial void OnSiteChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Discount
        {
            get
            {
                return _Discount;
            }
            set
            {
                OnDiscountChanging(value);
                ReportPropertyChanging("Discount");
                _Discount = StructuralObject.SetValidValue(value, true, "Discount");
                ReportPropertyChanged("Discount");
                OnDiscountChanged();
            }
        }
        private global::System.String _Discount;
        partial void OnDiscountChanging(global::System.String value);
        partial void OnDiscountChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NameFacility
        {
            get
            {
                return _NameFacility;
            }
            set
            {
                OnNameFacilityChanging(value);
                ReportPropertyChanging("NameFacility");
                _NameFacility = StructuralObject.SetValidValue(value, true, "NameFacility");
                ReportPropertyChanged("NameFacility");
                OnNameFacilityChanged();
            }
        }
        private global::System.String _NameFacility;
        partial void OnNameFacilityChanging(global::System.String value);
        partial void OnNameFacilityChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String StateID
        {
            get
            {
                return _StateID;
            }
            set
            {
                OnStateIDChanging(value);
                ReportPropertyChanging("StateID");
                _StateID = StructuralObject.SetValidValue(value, true, "StateID");
                ReportPropertyChanged("StateID");
                OnStateIDChanged();
            }
        }
        private global::System.String _StateID;
        partial void OnStateIDChanging(global::System.String value);
        partial void OnStateIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ZipCode
        {
            get
            {
                return _ZipCode;
            }
            set
            {
                OnZipCodeChanging(value);
                ReportPropertyChanging("ZipCode");
                _ZipCode = StructuralObject.SetValidValue(value, true, "ZipCode");
                ReportPropertyChanged("ZipCode");
                OnZipCodeChanged();
            }
        }
        private global::System.String _ZipCode;
        partial void OnZipCodeChanging(global::System.String value);
        partial void OnZipCodeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Address
        {
            get
            {
                return _Address;
            }
            set
            {
                OnAddressChanging(value);
                ReportPropertyChanging("Address");
                _Address = StructuralObject.SetValidValue(value, true, "Address");
                ReportPropertyChanged("Address");
                OnAddressChanged();
            }
        }
        private global::System.String _Address;
        partial void OnAddressChanging(global::System.String value);
        partial void OnAddressChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String City
        {
            get
            {
                return _City;
            }
            set
            {
                OnCityChanging(value);
                ReportPropertyChanging("City");
                _City = StructuralObject.SetValidValue(value, true, "City");
                ReportPropertyChanged("City");
                OnCityChanged();
            }
        }
        private global::System.String _City;
        partial void OnCityChanging(global::System.String value);
        partial void OnCityChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ZipCode2
        {
            get
            {
                return _ZipCode2;
            }
            set
            {
                OnZipCode2Changing(value);
                ReportPropertyChanging("ZipCode2");
                _ZipCode2 = StructuralObject.SetValidValue(value, true, "ZipCode2");
                ReportPropertyChanged("ZipCode2");
                OnZipCode2Changed();
            }
        }
        private global::System.String _ZipCode2;
        partial void OnZipCode2Changing(global::System.String value);
        partial void OnZipCode2Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Phone
        {
            get
            {
                return _Phone;
            }
            set
            {
                OnPhoneChanging(value);
                ReportPropertyChanging("Phone");
                _Phone = StructuralObject.SetValidValue(value, true, "Phone");
                ReportPropertyChanged("Phone");
                OnPhoneChanged();
            }
        }
        private global::System.String _Phone;
        partial void OnPhoneChanging(global::System.String value);
        partial void OnPhoneChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PhoneMain
        {
            get
            {
                return _PhoneMain;
            }
            set
            {
                OnPhoneMainChanging(value);
                ReportPropertyChanging("PhoneMain");
                _PhoneMain = StructuralObject.SetValidValue(value, true, "PhoneMain");
                ReportPropertyChanged("PhoneMain");
                OnPhoneMainChanged();
            }
        }
        private global::System.String _PhoneMain;
        partial void OnPhoneMainChanging(global::System.String value);
        partial void OnPhoneMainChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PhoneAux
        {
            get
            {
                return _PhoneAux;
            }
            set
            {
                OnPhoneAuxChanging(value);
                ReportPropertyChanging("PhoneAux");
                _PhoneAux = StructuralObject.SetValidValue(value, true, "PhoneAux");
                ReportPropertyChanged("PhoneAux");
                OnPhoneAuxChanged();
            }
        }
        private global::System.String _PhoneAux;
        partial void OnPhoneAuxChanging(global::System.String value);
        partial void OnPhoneAuxChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PhoneFax
        {
            get
            {
                return _PhoneFax;
            }
            set
            {
                OnPhoneFaxChanging(value);
                ReportPropertyChanging("PhoneFax");
                _PhoneFax = StructuralObject.SetValidValue(value, true, "PhoneFax");
                ReportPropertyChanged("PhoneFax");
                OnPhoneFaxChanged();
            }
        }
        private global::System.String _PhoneFax;
        partial void OnPhoneFaxChanging(global::System.String value);
        partial void OnPhoneFaxChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DropSiteAddress
        {
            get
            {
                return _DropSiteAddress;
            }
            set
            {
                OnDropSiteAddressChanging(value);
                ReportPropertyChanging("DropSiteAddress");
                _DropSiteAddress = StructuralObject.SetValidValue(value, true, "DropSiteAddress");
                ReportPropertyChanged("DropSiteAddress");
                OnDropSiteAddressChanged();
            }
        }
        private global::System.String _DropSiteAddress;
        partial void OnDropSiteAddressChanging(global::System.String value);
        partial void OnDropSiteAddressChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DropSiteCity
        {
            get
            {
                return _DropSiteCity;
            }
            set
            {
                OnDropSiteCityChanging(value);
                ReportPropertyChanging("DropSiteCity");
                _DropSiteCity = StructuralObject.SetValidValue(value, true, "DropSiteCity");
                ReportPropertyChanged("DropSiteCity");
                OnDropSiteCityChanged();
            }
        }
        private global::System.String _DropSiteCity;
        partial void OnDropSiteCityChanging(global::System.String value);
        partial void OnDropSiteCityChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DropSiteStateID
        {
            get
            {
                return _DropSiteStateID;
            }
            set
            {
                OnDropSiteStateIDChanging(value);
                ReportPropertyChanging("DropSiteStateID");
                _DropSiteStateID = StructuralObject.SetValidValue(value, true, "DropSiteStateID");
                ReportPropertyChanged("DropSiteStateID");
                OnDropSiteStateIDChanged();
            }
        }
        private global::System.String _DropSiteStateID;
        partial void OnDropSiteStateIDChanging(global::System.String value);
        partial void OnDropSiteStateIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DropSiteZipCode
        {
            get
            {
                return _DropSiteZipCode;
            }
            set
            {
                OnDropSiteZipCodeChanging(value);
                ReportPropertyChanging("DropSiteZipCode");
                _DropSiteZipCode = StructuralObject.SetValidValue(value, true, "DropSiteZipCode");
                ReportPropertyChanged("DropSiteZipCode");
                OnDropSiteZipCodeChanged();
            }
        }
        private global::System.String _DropSiteZipCode;
        partial void OnDropSiteZipCodeChanging(global::System.String value);
        partial void OnDropSiteZipCodeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PhysicalAddress
        {
            get
            {
                return _PhysicalAddress;
            }
            set
            {
                OnPhysicalAddressChanging(value);
                ReportPropertyChanging("PhysicalAddress");
                _PhysicalAddress = StructuralObject.SetValidValue(value, true, "PhysicalAddress");
                ReportPropertyChanged("PhysicalAddress");
                OnPhysicalAddressChanged();
            }
        }
        private global::System.String _PhysicalAddress;
        partial void OnPhysicalAddressChanging(global::System.String value);
        partial void OnPhysicalAddressChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PhysicalCity
        {
            get
            {
                return _PhysicalCity;
            }
            set
            {
                OnPhysicalCityChanging(value);
                ReportPropertyChanging("PhysicalCity");
                _PhysicalCity = StructuralObject.SetValidValue(value, true, "PhysicalCity");
                ReportPropertyChanged("PhysicalCity");
                OnPhysicalCityChanged();
            }
        }
        private global::System.String _PhysicalCity;
        partial void OnPhysicalCityChanging(global::System.String value);
        partial void OnPhysicalCityChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PhysicalStateID
        {
            get
            {
                return _PhysicalStateID;
            }
            set
            {
                OnPhysicalStateIDChanging(value);
                ReportPropertyChanging("PhysicalStateID");
                _PhysicalStateID = StructuralObject.SetValidValue(value, true, "PhysicalStateID");
                ReportPropertyChanged("PhysicalStateID");
                OnPhysicalStateIDChanged();
            }
        }
        private global::System.String _PhysicalStateID;
        partial void OnPhysicalStateIDChanging(global::System.String value);
        partial void OnPhysicalStateIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PhysicalZipCode
        {
            get
            {
                return _PhysicalZipCode;
            }
            set
            {
                OnPhysicalZipCodeChanging(value);
                ReportPropertyChanging("PhysicalZipCode");
                _PhysicalZipCode = StructuralObject.SetValidValue(value, true, "PhysicalZipCode");
                ReportPropertyChanged("PhysicalZipCode");
                OnPhysicalZipCodeChanged();
            }
        }
        private global::System.String _PhysicalZipCode;
        partial void OnPhysicalZipCodeChanging(global::System.String value);
        partial void OnPhysicalZipCodeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MailingAddress
        {
            get
            {
                return _MailingAddress;
            }
            set
            {
                OnMailingAddressChanging(value);
                ReportPropertyChanging("MailingAddress");
                _MailingAddress = StructuralObject.SetValidValue(value, true, "MailingAddress");
                ReportPropertyChanged("MailingAddress");
                OnMailingAddressChanged();
            }
        }
        private global::System.String _MailingAddress;
        partial void OnMailingAddressChanging(global::System.String value);
        partial void OnMailingAddressChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MailingCity
        {
            get
            {
                return _MailingCity;
            }
            set
            {
                OnMailingCityChanging(value);
                ReportPropertyChanging("MailingCity");
                _MailingCity = StructuralObject.SetValidValue(value, true, "MailingCity");
                ReportPropertyChanged("MailingCity");
                OnMailingCityChanged();
            }
        }
        private global::System.String _MailingCity;
        partial void OnMailingCityChanging(global::System.String value);
        partial void OnMailingCityChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MailingStateID
        {
            get
            {
                return _MailingStateID;
            }
            set
            {
                OnMailingStateIDChanging(value);
                ReportPropertyChanging("MailingStateID");
                _MailingStateID = StructuralObject.SetValidValue(value, true, "MailingStateID");
                ReportPropertyChanged("MailingStateID");
                OnMailingStateIDChanged();
            }
        }
        private global::System.String _MailingStateID;
        partial void OnMailingStateIDChanging(global::System.String value);
        partial void OnMailingStateIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MailingZipCode
        {
            get
            {
                return _MailingZipCode;
            }
            set
            {
                OnMailingZipCodeChanging(value);
                ReportPropertyChanging("MailingZipCode");
                _MailingZipCode = StructuralObject.SetValidValue(value, true, "MailingZipCode");
                ReportPropertyChanged("MailingZipCode");
                OnMailingZipCodeChanged();
            }
        }
        private global::System.String _MailingZipCode;
        partial void OnMailingZipCodeChanging(global::System.String value);
        partial void OnMailingZipCodeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal PerSkid
        {
            get
            {
                return _PerSkid;
            }
            set
            {
                OnPerSkidChanging(value);
                ReportPropertyChanging("PerSkid");
                _PerSkid = StructuralObject.SetValidValue(value, "PerSkid");
                ReportPropertyChanged("PerSkid");
                OnPerSkidChanged();
            }
        }
        private global::System.Decimal _PerSkid;
        partial void OnPerSkidChanging(global::System.Decimal value);
        partial void OnPerSkidChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal PerLB
        {
            get
            {
                return _PerLB;
            }
            set
            {
                OnPerLBChanging(value);
                ReportPropertyChanging("PerLB");
                _PerLB = StructuralObject.SetValidValue(value, "PerLB");
                ReportPropertyChanged("PerLB");
                OnPerLBChanged();
            }
        }
        private global::System.Decimal _PerLB;
        partial void OnPerLBChanging(global::System.Decimal value);
        partial void OnPerLBChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte Coresident
        {
            get
            {
                return _Coresident;
            }
            set
            {
                OnCoresidentChanging(value);
                ReportPropertyChanging("Coresident");
                _Coresident = StructuralObject.SetValidValue(value, "Coresident");
                ReportPropertyChanged("Coresident");
                OnCoresidentChanged();
            }
        }
        private global::System.Byte _Coresident;
        partial void OnCoresidentChanging(global::System.Byte value);
        partial void OnCoresidentChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte ChangePresent
        {
            get
            {
                return _ChangePresent;
            }
            set
            {
                OnChangePresentChanging(value);
                ReportPropertyChanging("ChangePresent");
                _ChangePresent = StructuralObject.SetValidValue(value, "ChangePresent");
                ReportPropertyChanged("ChangePresent");
                OnChangePresentChanged();
            }
        }
        private global::System.Byte _ChangePresent;
        partial void OnChangePresentChanging(global::System.Byte value);
        partial void OnChangePresentChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte ExchangeData
        {
            get
            {
                return _ExchangeData;
            }
            set
            {
                OnExchangeDataChanging(value);
                ReportPropertyChanging("ExchangeData");
                _ExchangeData = StructuralObject.SetValidValue(value, "ExchangeData");
                ReportPropertyChanged("ExchangeData");
                OnExchangeDataChanged();
            }
        }
        private global::System.Byte _ExchangeData;
        partial void OnExchangeDataChanging(global::System.Byte value);
        partial void OnExchangeDataChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LabelZip
        {
            get
            {
                return _LabelZip;
            }
            set
            {
                OnLabelZipChanging(value);
                ReportPropertyChanging("LabelZip");
                _LabelZip = StructuralObject.SetValidValue(value, true, "LabelZip");
                ReportPropertyChanged("LabelZip");
                OnLabelZipChanged();
            }
        }
        private global::System.String _LabelZip;
        partial void OnLabelZipChanging(global::System.String value);
        partial void OnLabelZipChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 MaxTrailerSize
        {
            get
            {
                return _MaxTrailerSize;
            }
            set
            {
                OnMaxTrailerSizeChanging(value);
                ReportPropertyChanging("MaxTrailerSize");
                _MaxTrailerSize = StructuralObject.SetValidValue(value, "MaxTrailerSize");
                ReportPropertyChanged("MaxTrailerSize");
                OnMaxTrailerSizeChanged();
            }
        }
        private global::System.Int16 _MaxTrailerSize;
        partial void OnMaxTrailerSizeChanging(global::System.Int16 value);
        partial void OnMaxTrailerSizeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String LocaleCode
        {
            get
            {
                return _LocaleCode;
            }
            set
            {
                OnLocaleCodeChanging(value);
                ReportPropertyChanging("LocaleCode");
                _LocaleCode = StructuralObject.SetValidValue(value, false, "LocaleCode");
                ReportPropertyChanged("LocaleCode");
                OnLocaleCodeChanged();
            }
        }
        private global::System.String _LocaleCode;
        partial void OnLocaleCodeChanging(global::System.String value);
        partial void OnLocaleCodeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DSVersion
        {
            get
            {
                return _DSVersion;
            }
            set
            {
                OnDSVersionChanging(value);
                ReportPropertyChanging("DSVersion");
                _DSVersion = StructuralObject.SetValidValue(value, true, "DSVersion");
                ReportPropertyChanged("DSVersion");
                OnDSVersionChanged();
            }
        }
        private global::System.String _DSVersion;
        partial void OnDSVersionChanging(global::System.String value);
        partial void OnDSVersionChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] Concurrency
        {
            get
            {
                return StructuralObject.GetValidValue(_Concurrency);
            }
            set
            {
                OnConcurrencyChanging(value);
                ReportPropertyChanging("Concurrency");
                _Concurrency = StructuralObject.SetValidValue(value, true, "Concurrency");
                ReportPropertyChanged("Concurrency");
                OnConcurrencyChanged();
            }
        }
        private global::System.Byte[] _Concurrency;
        partial void OnConcurrencyChanging(global::System.Byte[] value);
        partial void OnConcurrencyChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RecordStatus
        {
            get
            {
                return _RecordStatus;
            }
            set
            {
                OnRecordStatusChanging(value);
                ReportPropertyChanging("RecordStatus");
                _RecordStatus = StructuralObject.SetValidValue(value, true, "RecordStatus");
                ReportPropertyChanged("RecordStatus");
                OnRecordStatusChanged();
            }
        }
        private global::System.String _RecordStatus;
        partial void OnRecordStatusChanging(global::System.String value);
        partial void OnRecordStatusChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LabelZip2
        {
            get
            {
                return _LabelZip2;
            }
            set
            {
                OnLabelZip2Changing(value);
                ReportPropertyChanging("LabelZip2");
                _LabelZip2 = StructuralObject.SetValidValue(value, true, "LabelZip2");
                ReportPropertyChanged("LabelZip2");
                OnLabelZip2Changed();
            }
        }
        private global::System.String _LabelZip2;
        partial void OnLabelZip2Changing(global::System.String value);
        partial void OnLabelZip2Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LabelZip3
        {
            get
            {
                return _LabelZip3;
            }
            set
            {
                OnLabelZip3Changing(value);
                ReportPropertyChanging("LabelZip3");
                _LabelZip3 = StructuralObject.SetValidValue(value, true, "LabelZip3");
                ReportPropertyChanged("LabelZip3");
                OnLabelZip3Changed();
            }
        }
        private global::System.String _LabelZip3;
        partial void OnLabelZip3Changing(global::System.String value);
        partial void OnLabelZip3Changed();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("wbDBModel", "FK_DSFacilitySup_DSFacility", "DSFacilitySup")]
        public EntityCollection<DSFacilitySup> DSFacilitySup
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<DSFacilitySup>("wbDBModel.FK_DSFacilitySup_DSFacility", "DSFacilitySup");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<DSFacilitySup>("wbDBModel.FK_DSFacilitySup_DSFacility", "DSFacilitySup", value);
                }
            }
        }

        #endregion
    }
    
    #endregion
    
}
