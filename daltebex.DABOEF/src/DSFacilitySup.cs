/*
 * Maps one wbDBModel DSFacilitySup row onto an Entity Framework EntityObject. The row has an Int32
 * key DSFacilitySupID and a long run of nullable string columns: addresses, phones, flag-like
 * text, day-by-day hhmm times and comments. It also has non-nullable Int32 measurements and
 * counts, a byte[] Concurrency column, and a reference to one DSFacility. Every scalar setter runs
 * the same sequence: partial Changing hook, ReportPropertyChanging, store through
 * StructuralObject.SetValidValue, ReportPropertyChanged, partial Changed hook. That sequence lets
 * an object context record original and current values. CreateDSFacilitySup fills every
 * non-nullable integer and leaves the rest unset, and the DSFacility link is resolved through the
 * RelationshipManager by relationship and role name rather than held in a field.
 */
namespace daltebex.DABOEF
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="wbDBModel", Name="DSFacilitySup")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class DSFacilitySup : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new DSFacilitySup object.
        /// </summary>
        /// <param name="dSFacilitySupID">Initial value of the DSFacilitySupID property.</param>
        /// <param name="dockWidthFeet">Initial value of the DockWidthFeet property.</param>
        /// <param name="dockDepthFeet">Initial value of the DockDepthFeet property.</param>
        /// <param name="dockHeightInches">Initial value of the DockHeightInches property.</param>
        /// <param name="canopyClearance">Initial value of the CanopyClearance property.</param>
        /// <param name="levelerTotalCount">Initial value of the LevelerTotalCount property.</param>
        /// <param name="levelerManualCount">Initial value of the LevelerManualCount property.</param>
        /// <param name="levelerHydraulicCount">Initial value of the LevelerHydraulicCount property.</param>
        /// <param name="levelerScissorCount">Initial value of the LevelerScissorCount property.</param>
        /// <param name="inclinedRampsCount">Initial value of the InclinedRampsCount property.</param>
        /// <param name="inclinedRampWidestWidthFeet">Initial value of the InclinedRampWidestWidthFeet property.</param>
        /// <param name="maneuverableLengthFeet">Initial value of the ManeuverableLengthFeet property.</param>
        /// <param name="maneuverableWidthFeet">Initial value of the ManeuverableWidthFeet property.</param>
        /// <param name="accessRoadLowestOverpassFeet">Initial value of the AccessRoadLowestOverpassFeet property.</param>
        /// <param name="accessRoadWeightLimitLbs">Initial value of the AccessRoadWeightLimitLbs property.</param>
        /// <param name="maxTrailerLengthFeet">Initial value of the MaxTrailerLengthFeet property.</param>
        public static DSFacilitySup CreateDSFacilitySup(global::System.Int32 dSFacilitySupID, global::System.Int32 dockWidthFeet, global::System.Int32 dockDepthFeet, global::System.Int32 dockHeightInches, global::System.Int32 canopyClearance, global::System.Int32 levelerTotalCount, global::System.Int32 levelerManualCount, global::System.Int32 levelerHydraulicCount, global::System.Int32 levelerScissorCount, global::System.Int32 inclinedRampsCount, global::System.Int32 inclinedRampWidestWidthFeet, global::System.Int32 maneuverableLengthFeet, global::System.Int32 maneuverableWidthFeet, global::System.Int32 accessRoadLowestOverpassFeet, global::System.Int32 accessRoadWeightLimitLbs, global::System.Int32 maxTrailerLengthFeet)
        {
            // Builds the object through the public setters rather than the backing fields, so each
            // value passes through SetValidValue and the change-report sequence exactly as a later
            // assignment would. The sixteen parameters are exactly the sixteen Int32 columns, all
            // declared non-nullable, in the order those properties are declared. Every string
            // property and Concurrency stays null, and DSFacility stays unset, so callers assign
            // those afterwards if they need values.
            DSFacilitySup dSFacilitySup = new DSFacilitySup();
            // The key is assigned first. Because the key setter skips equal values, passing 0 (the
            // field's default) runs no hooks or reports, while passing 12 runs the full sequence
            // once.
            dSFacilitySup.DSFacilitySupID = dSFacilitySupID;
            dSFacilitySup.DockWidthFeet = dockWidthFeet;
            dSFacilitySup.DockDepthFeet = dockDepthFeet;
            dSFacilitySup.DockHeightInches = dockHeightInches;
            dSFacilitySup.CanopyClearance = canopyClearance;
            // The four leveler counts are stored independently. Nothing here ties
            // LevelerTotalCount to the sum of the manual, hydraulic and scissor counts, so a call
            // with 3, 1, 1, 0 keeps those four numbers exactly as passed.
            dSFacilitySup.LevelerTotalCount = levelerTotalCount;
            dSFacilitySup.LevelerManualCount = levelerManualCount;
            dSFacilitySup.LevelerHydraulicCount = levelerHydraulicCount;
            dSFacilitySup.LevelerScissorCount = levelerScissorCount;
            dSFacilitySup.InclinedRampsCount = inclinedRampsCount;
            dSFacilitySup.InclinedRampWidestWidthFeet = inclinedRampWidestWidthFeet;
            dSFacilitySup.ManeuverableLengthFeet = maneuverableLengthFeet;
            dSFacilitySup.ManeuverableWidthFeet = maneuverableWidthFeet;
            dSFacilitySup.AccessRoadLowestOverpassFeet = accessRoadLowestOverpassFeet;
            dSFacilitySup.AccessRoadWeightLimitLbs = accessRoadWeightLimitLbs;
            dSFacilitySup.MaxTrailerLengthFeet = maxTrailerLengthFeet;
            // The instance is returned unattached. No context tracks it until a caller adds or
            // attaches it, so the change reports made above feed no state manager.
            return dSFacilitySup;
        }
        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// EntityKeyProperty=true makes this the identity the object context keys on, so one
        /// context cannot track two DSFacilitySup objects with the same DSFacilitySupID.
        /// IsNullable=false matches the Int32 type, which cannot hold null anyway.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 DSFacilitySupID
        {
            // Returns the backing field directly. A freshly constructed instance reads 0 here
            // until the key is assigned or the row is materialized from a query.
            get
            {
                return _DSFacilitySupID;
            }
            // Same five-step shape as every other scalar setter, with one addition: this one
            // compares the new value against the current key before doing anything.
            set
            {
                // The equality test makes reassigning the current key a no-op. This matters
                // because the Entity Framework rejects a key change on an entity it tracks in a
                // state other than Added, and that rejection happens inside
                // ReportPropertyChanging. Writing the same ID back, for example from a form round
                // trip, therefore never reaches that point.
                if (_DSFacilitySupID != value)
                {
                    // The hook sees the proposed value before anything is reported or stored, so a
                    // hook body that throws vetoes the change with the entity untouched. A partial
                    // method that is never implemented is dropped by C# along with the evaluation
                    // of its argument.
                    OnDSFacilitySupIDChanging(value);
                    // Must run before the field is overwritten. It tells the tracker the member is
                    // about to change while the old value can still be read, which is how the
                    // original value is kept for the later update.
                    ReportPropertyChanging("DSFacilitySupID");
                    // For an Int32, SetValidValue hands the value back as is. There is no range
                    // check, so a zero or negative key is stored exactly as given.
                    _DSFacilitySupID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DSFacilitySupID");
                    // Raised only after the field holds the new value, so PropertyChanged
                    // listeners that read DSFacilitySupID see the new key, not the old one.
                    ReportPropertyChanged("DSFacilitySupID");
                    // Runs last, once tracking and notification are complete. If a hook body
                    // throws here, the new value has already been stored and reported.
                    OnDSFacilitySupIDChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for the key. In this class it is written only by the property setter, so
        /// every change to it passes through the tracking sequence above.
        /// </summary>
        private global::System.Int32 _DSFacilitySupID;
        /// <summary>
        /// Every property in the class has a pair of hooks named like this:
        /// On&lt;Property&gt;Changing receives the proposed value and On&lt;Property&gt;Changed
        /// receives nothing. The quoted property names in each setter must match the model's
        /// property names.
        /// </summary>
        partial void OnDSFacilitySupIDChanging(global::System.Int32 value);
        partial void OnDSFacilitySupIDChanged();
    
        /// <summary>
        /// IsNullable=true on the attribute and the true argument to SetValidValue below agree that
        /// null is a legal value for Site. The string columns that follow share this exact shape
        /// and differ only in name.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Site
        {
            get
            {
                return _Site;
            }
            set
            {
                // String setters have no equality test, so assigning Site the value it already
                // holds still runs both hooks and both change reports.
                OnSiteChanging(value);
                ReportPropertyChanging("Site");
                // With isNullable set to true, SetValidValue accepts null as well as any string.
                // Passing false instead would make a null assignment throw a ConstraintException
                // that names Site. No length or content check happens at this point.
                _Site = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Site");
                ReportPropertyChanged("Site");
                OnSiteChanged();
            }
        }
        /// <summary>
        /// Starts as null on a new instance, because neither the implicit constructor nor
        /// CreateDSFacilitySup assigns it.
        /// </summary>
        private global::System.String _Site;
        partial void OnSiteChanging(global::System.String value);
        partial void OnSiteChanged();
    
        /// <summary>
        /// Held as text, not as a number. Whatever string is assigned, such as "10%" or an empty
        /// string, is stored verbatim, and no arithmetic is possible on it without parsing.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _Discount = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Discount");
                ReportPropertyChanged("Discount");
                OnDiscountChanged();
            }
        }
        private global::System.String _Discount;
        partial void OnDiscountChanging(global::System.String value);
        partial void OnDiscountChanged();
    
        /// <summary>
        /// Nullable like every string property in the class, so a record can exist with no facility
        /// name at all. Any sort or filter on this property has to allow for null.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _NameFacility = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "NameFacility");
                ReportPropertyChanged("NameFacility");
                OnNameFacilityChanged();
            }
        }
        private global::System.String _NameFacility;
        partial void OnNameFacilityChanging(global::System.String value);
        partial void OnNameFacilityChanged();
    
        /// <summary>
        /// Address, City, StateID and ZipCode form one postal group. The class has two more
        /// parallel groups, Physical* and DropSite*, and keeps no link among them, so copying one
        /// group into another is done property by property by the caller.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _Address = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Address");
                ReportPropertyChanged("Address");
                OnAddressChanged();
            }
        }
        private global::System.String _Address;
        partial void OnAddressChanging(global::System.String value);
        partial void OnAddressChanged();
    
        /// <summary>
        /// An assignment here fires its own hooks and reports even when Address, StateID and
        /// ZipCode are left untouched. For a tracked entity, only City is then reported as changed.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _City = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "City");
                ReportPropertyChanged("City");
                OnCityChanged();
            }
        }
        private global::System.String _City;
        partial void OnCityChanging(global::System.String value);
        partial void OnCityChanged();
    
        /// <summary>
        /// Despite the ID suffix this is a string, not a foreign key. No navigation property is
        /// tied to it, and any text, including null, is accepted.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _StateID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "StateID");
                ReportPropertyChanged("StateID");
                OnStateIDChanged();
            }
        }
        private global::System.String _StateID;
        partial void OnStateIDChanging(global::System.String value);
        partial void OnStateIDChanged();
    
        /// <summary>
        /// Stored as a string, so leading zeros survive. A value such as "02134" would lose its
        /// first digit if it were held in an Int32.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _ZipCode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ZipCode");
                ReportPropertyChanged("ZipCode");
                OnZipCodeChanged();
            }
        }
        private global::System.String _ZipCode;
        partial void OnZipCodeChanging(global::System.String value);
        partial void OnZipCodeChanged();
    
        /// <summary>
        /// The three phone properties are free text. No digits-only, length or format rule is
        /// applied before the value is stored.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PhoneCommercial
        {
            get
            {
                return _PhoneCommercial;
            }
            set
            {
                OnPhoneCommercialChanging(value);
                ReportPropertyChanging("PhoneCommercial");
                _PhoneCommercial = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "PhoneCommercial");
                ReportPropertyChanged("PhoneCommercial");
                OnPhoneCommercialChanged();
            }
        }
        private global::System.String _PhoneCommercial;
        partial void OnPhoneCommercialChanging(global::System.String value);
        partial void OnPhoneCommercialChanged();
    
        /// <summary>
        /// Declared among the phones although its name matches the DropSite address group further
        /// down. Declaration order has no effect on mapping, which goes by the property name given
        /// to the Edm attributes.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PhoneDropSite
        {
            get
            {
                return _PhoneDropSite;
            }
            set
            {
                OnPhoneDropSiteChanging(value);
                ReportPropertyChanging("PhoneDropSite");
                _PhoneDropSite = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "PhoneDropSite");
                ReportPropertyChanged("PhoneDropSite");
                OnPhoneDropSiteChanged();
            }
        }
        private global::System.String _PhoneDropSite;
        partial void OnPhoneDropSiteChanging(global::System.String value);
        partial void OnPhoneDropSiteChanged();
    
        /// <summary>
        /// No normalization is applied, so "12-34" and "1234" are stored as two different values,
        /// and an equality comparison on this property treats them as different.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PhoneLogistics
        {
            get
            {
                return _PhoneLogistics;
            }
            set
            {
                OnPhoneLogisticsChanging(value);
                ReportPropertyChanging("PhoneLogistics");
                _PhoneLogistics = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "PhoneLogistics");
                ReportPropertyChanged("PhoneLogistics");
                OnPhoneLogisticsChanged();
            }
        }
        private global::System.String _PhoneLogistics;
        partial void OnPhoneLogisticsChanging(global::System.String value);
        partial void OnPhoneLogisticsChanged();
    
        /// <summary>
        /// Second address group, independent of Address. Setting one leaves the other as it was,
        /// and each of the four Physical* members can be null on its own.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _PhysicalAddress = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "PhysicalAddress");
                ReportPropertyChanged("PhysicalAddress");
                OnPhysicalAddressChanged();
            }
        }
        private global::System.String _PhysicalAddress;
        partial void OnPhysicalAddressChanging(global::System.String value);
        partial void OnPhysicalAddressChanged();
    
        /// <summary>
        /// Changes here are reported under the name PhysicalCity alone, so it can be modified
        /// without touching PhysicalAddress, PhysicalStateID or PhysicalZipCode.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _PhysicalCity = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "PhysicalCity");
                ReportPropertyChanged("PhysicalCity");
                OnPhysicalCityChanged();
            }
        }
        private global::System.String _PhysicalCity;
        partial void OnPhysicalCityChanging(global::System.String value);
        partial void OnPhysicalCityChanged();
    
        /// <summary>
        /// Text like StateID, with no lookup or link behind it; null and an empty string are both
        /// accepted and remain distinct values.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _PhysicalStateID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "PhysicalStateID");
                ReportPropertyChanged("PhysicalStateID");
                OnPhysicalStateIDChanged();
            }
        }
        private global::System.String _PhysicalStateID;
        partial void OnPhysicalStateIDChanging(global::System.String value);
        partial void OnPhysicalStateIDChanged();
    
        /// <summary>
        /// A string for the same reason as ZipCode: digits with leading zeros, or letters, are kept
        /// exactly as entered.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _PhysicalZipCode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "PhysicalZipCode");
                ReportPropertyChanged("PhysicalZipCode");
                OnPhysicalZipCodeChanged();
            }
        }
        private global::System.String _PhysicalZipCode;
        partial void OnPhysicalZipCodeChanging(global::System.String value);
        partial void OnPhysicalZipCodeChanged();
    
        /// <summary>
        /// Third address group. Like the others, each member is nullable on its own, so a record
        /// can hold a DropSiteCity while DropSiteAddress is null.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _DropSiteAddress = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "DropSiteAddress");
                ReportPropertyChanged("DropSiteAddress");
                OnDropSiteAddressChanged();
            }
        }
        private global::System.String _DropSiteAddress;
        partial void OnDropSiteAddressChanging(global::System.String value);
        partial void OnDropSiteAddressChanged();
    
        /// <summary>
        /// Each DropSite* setter fires its own hooks, so a Changed hook placed on one member does
        /// not observe assignments to its siblings.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _DropSiteCity = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "DropSiteCity");
                ReportPropertyChanged("DropSiteCity");
                OnDropSiteCityChanged();
            }
        }
        private global::System.String _DropSiteCity;
        partial void OnDropSiteCityChanging(global::System.String value);
        partial void OnDropSiteCityChanged();
    
        /// <summary>
        /// Another free-text state value; nothing checks it against StateID or PhysicalStateID.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _DropSiteStateID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "DropSiteStateID");
                ReportPropertyChanged("DropSiteStateID");
                OnDropSiteStateIDChanged();
            }
        }
        private global::System.String _DropSiteStateID;
        partial void OnDropSiteStateIDChanging(global::System.String value);
        partial void OnDropSiteStateIDChanged();
    
        /// <summary>
        /// Last member of the DropSite group. A complete drop-site address therefore takes four
        /// separate assignments, each reported on its own.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _DropSiteZipCode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "DropSiteZipCode");
                ReportPropertyChanged("DropSiteZipCode");
                OnDropSiteZipCodeChanged();
            }
        }
        private global::System.String _DropSiteZipCode;
        partial void OnDropSiteZipCodeChanging(global::System.String value);
        partial void OnDropSiteZipCodeChanged();
    
        /// <summary>
        /// First non-nullable Int32 measurement. It cannot be null, and a new instance reads 0
        /// until it is assigned, so a stored 0 looks the same whether it was entered or never set.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 DockWidthFeet
        {
            get
            {
                return _DockWidthFeet;
            }
            set
            {
                OnDockWidthFeetChanging(value);
                ReportPropertyChanging("DockWidthFeet");
                // The Int32 overload of SetValidValue returns the value itself, so 0, negative
                // numbers and Int32.MaxValue all pass with no range check.
                _DockWidthFeet = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DockWidthFeet");
                ReportPropertyChanged("DockWidthFeet");
                OnDockWidthFeetChanged();
            }
        }
        private global::System.Int32 _DockWidthFeet;
        partial void OnDockWidthFeetChanging(global::System.Int32 value);
        partial void OnDockWidthFeetChanged();
    
        /// <summary>
        /// Width and depth are separate columns, and no area or volume is derived or stored from
        /// them in this class.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 DockDepthFeet
        {
            get
            {
                return _DockDepthFeet;
            }
            set
            {
                OnDockDepthFeetChanging(value);
                ReportPropertyChanging("DockDepthFeet");
                _DockDepthFeet = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DockDepthFeet");
                ReportPropertyChanged("DockDepthFeet");
                OnDockDepthFeetChanged();
            }
        }
        private global::System.Int32 _DockDepthFeet;
        partial void OnDockDepthFeetChanging(global::System.Int32 value);
        partial void OnDockDepthFeetChanged();
    
        /// <summary>
        /// The names mark this dock value in inches while DockWidthFeet and DockDepthFeet are in
        /// feet. Nothing converts between them, so comparing this height with those values takes a
        /// factor of 12: 48 inches is 4 feet.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 DockHeightInches
        {
            get
            {
                return _DockHeightInches;
            }
            set
            {
                OnDockHeightInchesChanging(value);
                ReportPropertyChanging("DockHeightInches");
                _DockHeightInches = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DockHeightInches");
                ReportPropertyChanged("DockHeightInches");
                OnDockHeightInchesChanged();
            }
        }
        private global::System.Int32 _DockHeightInches;
        partial void OnDockHeightInchesChanging(global::System.Int32 value);
        partial void OnDockHeightInchesChanged();
    
        /// <summary>
        /// The only measurement here whose name carries no unit. The class stores a bare Int32 with
        /// no scale attached.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 CanopyClearance
        {
            get
            {
                return _CanopyClearance;
            }
            set
            {
                OnCanopyClearanceChanging(value);
                ReportPropertyChanging("CanopyClearance");
                _CanopyClearance = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "CanopyClearance");
                ReportPropertyChanged("CanopyClearance");
                OnCanopyClearanceChanged();
            }
        }
        private global::System.Int32 _CanopyClearance;
        partial void OnCanopyClearanceChanging(global::System.Int32 value);
        partial void OnCanopyClearanceChanged();
    
        /// <summary>
        /// Non-nullable like the three breakdown counts after it. All four are required by the
        /// factory, in the same order as its parameters.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 LevelerTotalCount
        {
            get
            {
                return _LevelerTotalCount;
            }
            set
            {
                OnLevelerTotalCountChanging(value);
                ReportPropertyChanging("LevelerTotalCount");
                _LevelerTotalCount = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "LevelerTotalCount");
                ReportPropertyChanged("LevelerTotalCount");
                OnLevelerTotalCountChanged();
            }
        }
        private global::System.Int32 _LevelerTotalCount;
        partial void OnLevelerTotalCountChanging(global::System.Int32 value);
        partial void OnLevelerTotalCountChanged();
    
        /// <summary>
        /// The setter has no view of the sibling counts, so a value larger than LevelerTotalCount
        /// is stored without complaint.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 LevelerManualCount
        {
            get
            {
                return _LevelerManualCount;
            }
            set
            {
                OnLevelerManualCountChanging(value);
                ReportPropertyChanging("LevelerManualCount");
                _LevelerManualCount = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "LevelerManualCount");
                ReportPropertyChanged("LevelerManualCount");
                OnLevelerManualCountChanged();
            }
        }
        private global::System.Int32 _LevelerManualCount;
        partial void OnLevelerManualCountChanging(global::System.Int32 value);
        partial void OnLevelerManualCountChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 LevelerHydraulicCount
        {
            get
            {
                return _LevelerHydraulicCount;
            }
            set
            {
                OnLevelerHydraulicCountChanging(value);
                ReportPropertyChanging("LevelerHydraulicCount");
                _LevelerHydraulicCount = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "LevelerHydraulicCount");
                ReportPropertyChanged("LevelerHydraulicCount");
                OnLevelerHydraulicCountChanged();
            }
        }
        private global::System.Int32 _LevelerHydraulicCount;
        partial void OnLevelerHydraulicCountChanging(global::System.Int32 value);
        partial void OnLevelerHydraulicCountChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 LevelerScissorCount
        {
            get
            {
                return _LevelerScissorCount;
            }
            set
            {
                OnLevelerScissorCountChanging(value);
                ReportPropertyChanging("LevelerScissorCount");
                _LevelerScissorCount = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "LevelerScissorCount");
                ReportPropertyChanged("LevelerScissorCount");
                OnLevelerScissorCountChanged();
            }
        }
        private global::System.Int32 _LevelerScissorCount;
        partial void OnLevelerScissorCountChanging(global::System.Int32 value);
        partial void OnLevelerScissorCountChanged();
    
        /// <summary>
        /// The lift and table entries switch back to nullable strings. They record text rather than
        /// counts, and a quantity cannot be read from them without parsing.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ManualLifts
        {
            get
            {
                return _ManualLifts;
            }
            set
            {
                OnManualLiftsChanging(value);
                ReportPropertyChanging("ManualLifts");
                _ManualLifts = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ManualLifts");
                ReportPropertyChanged("ManualLifts");
                OnManualLiftsChanged();
            }
        }
        private global::System.String _ManualLifts;
        partial void OnManualLiftsChanging(global::System.String value);
        partial void OnManualLiftsChanged();
    
        /// <summary>
        /// A single string column, so any distinction its name draws has to be encoded inside the
        /// text itself.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ElectricGasLift
        {
            get
            {
                return _ElectricGasLift;
            }
            set
            {
                OnElectricGasLiftChanging(value);
                ReportPropertyChanging("ElectricGasLift");
                _ElectricGasLift = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ElectricGasLift");
                ReportPropertyChanged("ElectricGasLift");
                OnElectricGasLiftChanged();
            }
        }
        private global::System.String _ElectricGasLift;
        partial void OnElectricGasLiftChanging(global::System.String value);
        partial void OnElectricGasLiftChanged();
    
        /// <summary>
        /// Independent of ManualLifts and ElectricGasLift. Each assignment reports only CageStacker
        /// as changed.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CageStacker
        {
            get
            {
                return _CageStacker;
            }
            set
            {
                OnCageStackerChanging(value);
                ReportPropertyChanging("CageStacker");
                _CageStacker = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "CageStacker");
                ReportPropertyChanged("CageStacker");
                OnCageStackerChanged();
            }
        }
        private global::System.String _CageStacker;
        partial void OnCageStackerChanging(global::System.String value);
        partial void OnCageStackerChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String RollerTable
        {
            get
            {
                return _RollerTable;
            }
            set
            {
                OnRollerTableChanging(value);
                ReportPropertyChanging("RollerTable");
                _RollerTable = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "RollerTable");
                ReportPropertyChanged("RollerTable");
                OnRollerTableChanged();
            }
        }
        private global::System.String _RollerTable;
        partial void OnRollerTableChanging(global::System.String value);
        partial void OnRollerTableChanged();
    
        /// <summary>
        /// Back to a non-nullable Int32. The factory requires it together with
        /// InclinedRampWidestWidthFeet, so a record with 0 ramps still carries a width value, which
        /// may also be 0.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 InclinedRampsCount
        {
            get
            {
                return _InclinedRampsCount;
            }
            set
            {
                OnInclinedRampsCountChanging(value);
                ReportPropertyChanging("InclinedRampsCount");
                _InclinedRampsCount = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "InclinedRampsCount");
                ReportPropertyChanged("InclinedRampsCount");
                OnInclinedRampsCountChanged();
            }
        }
        private global::System.Int32 _InclinedRampsCount;
        partial void OnInclinedRampsCountChanging(global::System.Int32 value);
        partial void OnInclinedRampsCountChanged();
    
        /// <summary>
        /// Holds one width, the widest, not one per ramp. With InclinedRampsCount = 3, the other
        /// two widths are not stored anywhere in this entity.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 InclinedRampWidestWidthFeet
        {
            get
            {
                return _InclinedRampWidestWidthFeet;
            }
            set
            {
                OnInclinedRampWidestWidthFeetChanging(value);
                ReportPropertyChanging("InclinedRampWidestWidthFeet");
                _InclinedRampWidestWidthFeet = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "InclinedRampWidestWidthFeet");
                ReportPropertyChanged("InclinedRampWidestWidthFeet");
                OnInclinedRampWidestWidthFeetChanged();
            }
        }
        private global::System.Int32 _InclinedRampWidestWidthFeet;
        partial void OnInclinedRampWidestWidthFeetChanging(global::System.Int32 value);
        partial void OnInclinedRampWidestWidthFeetChanged();
    
        /// <summary>
        /// The five Accept* properties are independent nullable strings rather than one set or bit
        /// field. Each can be null, empty or any text, so readers decide how each one is
        /// interpreted.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String AcceptSacks
        {
            get
            {
                return _AcceptSacks;
            }
            set
            {
                OnAcceptSacksChanging(value);
                ReportPropertyChanging("AcceptSacks");
                _AcceptSacks = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "AcceptSacks");
                ReportPropertyChanged("AcceptSacks");
                OnAcceptSacksChanged();
            }
        }
        private global::System.String _AcceptSacks;
        partial void OnAcceptSacksChanging(global::System.String value);
        partial void OnAcceptSacksChanged();
    
        /// <summary>
        /// Setting AcceptPallets never changes AcceptSacks or any other Accept* property, so
        /// several can hold values at the same time.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String AcceptPallets
        {
            get
            {
                return _AcceptPallets;
            }
            set
            {
                OnAcceptPalletsChanging(value);
                ReportPropertyChanging("AcceptPallets");
                _AcceptPallets = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "AcceptPallets");
                ReportPropertyChanged("AcceptPallets");
                OnAcceptPalletsChanged();
            }
        }
        private global::System.String _AcceptPallets;
        partial void OnAcceptPalletsChanging(global::System.String value);
        partial void OnAcceptPalletsChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String AcceptBMC
        {
            get
            {
                return _AcceptBMC;
            }
            set
            {
                OnAcceptBMCChanging(value);
                ReportPropertyChanging("AcceptBMC");
                _AcceptBMC = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "AcceptBMC");
                ReportPropertyChanged("AcceptBMC");
                OnAcceptBMCChanged();
            }
        }
        private global::System.String _AcceptBMC;
        partial void OnAcceptBMCChanging(global::System.String value);
        partial void OnAcceptBMCChanged();
    
        /// <summary>
        /// One string covering what the name joins as two codes; no separate property exists for
        /// either part.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String AcceptGPMCERMC
        {
            get
            {
                return _AcceptGPMCERMC;
            }
            set
            {
                OnAcceptGPMCERMCChanging(value);
                ReportPropertyChanging("AcceptGPMCERMC");
                _AcceptGPMCERMC = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "AcceptGPMCERMC");
                ReportPropertyChanged("AcceptGPMCERMC");
                OnAcceptGPMCERMCChanged();
            }
        }
        private global::System.String _AcceptGPMCERMC;
        partial void OnAcceptGPMCERMCChanging(global::System.String value);
        partial void OnAcceptGPMCERMCChanged();
    
        /// <summary>
        /// Catch-all text beside the four specific Accept* fields. It is neither derived from them
        /// nor checked against them.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String AcceptOthers
        {
            get
            {
                return _AcceptOthers;
            }
            set
            {
                OnAcceptOthersChanging(value);
                ReportPropertyChanging("AcceptOthers");
                _AcceptOthers = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "AcceptOthers");
                ReportPropertyChanged("AcceptOthers");
                OnAcceptOthersChanged();
            }
        }
        private global::System.String _AcceptOthers;
        partial void OnAcceptOthersChanging(global::System.String value);
        partial void OnAcceptOthersChanged();
    
        /// <summary>
        /// Length and width are separate non-nullable Int32 values and no area is stored. A 120 by
        /// 60 foot space is two assignments, and its area of 7200 is left for callers to compute.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ManeuverableLengthFeet
        {
            get
            {
                return _ManeuverableLengthFeet;
            }
            set
            {
                OnManeuverableLengthFeetChanging(value);
                ReportPropertyChanging("ManeuverableLengthFeet");
                _ManeuverableLengthFeet = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ManeuverableLengthFeet");
                ReportPropertyChanged("ManeuverableLengthFeet");
                OnManeuverableLengthFeetChanged();
            }
        }
        private global::System.Int32 _ManeuverableLengthFeet;
        partial void OnManeuverableLengthFeetChanging(global::System.Int32 value);
        partial void OnManeuverableLengthFeetChanged();
    
        /// <summary>
        /// Required by the factory alongside ManeuverableLengthFeet. Both read 0 on a bare new
        /// instance, with no way to tell that from a measured zero.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ManeuverableWidthFeet
        {
            get
            {
                return _ManeuverableWidthFeet;
            }
            set
            {
                OnManeuverableWidthFeetChanging(value);
                ReportPropertyChanging("ManeuverableWidthFeet");
                _ManeuverableWidthFeet = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ManeuverableWidthFeet");
                ReportPropertyChanged("ManeuverableWidthFeet");
                OnManeuverableWidthFeetChanged();
            }
        }
        private global::System.Int32 _ManeuverableWidthFeet;
        partial void OnManeuverableWidthFeetChanging(global::System.Int32 value);
        partial void OnManeuverableWidthFeetChanged();
    
        /// <summary>
        /// The Has* properties are strings, not bool, so null, an empty string and any text are all
        /// accepted. Several surface properties can be set together, since none clears another.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String HasManeuverableSurfaceAsphalt
        {
            get
            {
                return _HasManeuverableSurfaceAsphalt;
            }
            set
            {
                OnHasManeuverableSurfaceAsphaltChanging(value);
                ReportPropertyChanging("HasManeuverableSurfaceAsphalt");
                _HasManeuverableSurfaceAsphalt = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "HasManeuverableSurfaceAsphalt");
                ReportPropertyChanged("HasManeuverableSurfaceAsphalt");
                OnHasManeuverableSurfaceAsphaltChanged();
            }
        }
        private global::System.String _HasManeuverableSurfaceAsphalt;
        partial void OnHasManeuverableSurfaceAsphaltChanging(global::System.String value);
        partial void OnHasManeuverableSurfaceAsphaltChanged();
    
        /// <summary>
        /// Assigned and reported on its own. Marking dirt here does nothing to the asphalt,
        /// concrete or gravel values.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String HasManeuverableSurfaceDirt
        {
            get
            {
                return _HasManeuverableSurfaceDirt;
            }
            set
            {
                OnHasManeuverableSurfaceDirtChanging(value);
                ReportPropertyChanging("HasManeuverableSurfaceDirt");
                _HasManeuverableSurfaceDirt = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "HasManeuverableSurfaceDirt");
                ReportPropertyChanged("HasManeuverableSurfaceDirt");
                OnHasManeuverableSurfaceDirtChanged();
            }
        }
        private global::System.String _HasManeuverableSurfaceDirt;
        partial void OnHasManeuverableSurfaceDirtChanging(global::System.String value);
        partial void OnHasManeuverableSurfaceDirtChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String HasManeuverableSurfaceConcrete
        {
            get
            {
                return _HasManeuverableSurfaceConcrete;
            }
            set
            {
                OnHasManeuverableSurfaceConcreteChanging(value);
                ReportPropertyChanging("HasManeuverableSurfaceConcrete");
                _HasManeuverableSurfaceConcrete = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "HasManeuverableSurfaceConcrete");
                ReportPropertyChanged("HasManeuverableSurfaceConcrete");
                OnHasManeuverableSurfaceConcreteChanged();
            }
        }
        private global::System.String _HasManeuverableSurfaceConcrete;
        partial void OnHasManeuverableSurfaceConcreteChanging(global::System.String value);
        partial void OnHasManeuverableSurfaceConcreteChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String HasManeuverableSurfaceGravel
        {
            get
            {
                return _HasManeuverableSurfaceGravel;
            }
            set
            {
                OnHasManeuverableSurfaceGravelChanging(value);
                ReportPropertyChanging("HasManeuverableSurfaceGravel");
                _HasManeuverableSurfaceGravel = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "HasManeuverableSurfaceGravel");
                ReportPropertyChanged("HasManeuverableSurfaceGravel");
                OnHasManeuverableSurfaceGravelChanged();
            }
        }
        private global::System.String _HasManeuverableSurfaceGravel;
        partial void OnHasManeuverableSurfaceGravelChanging(global::System.String value);
        partial void OnHasManeuverableSurfaceGravelChanged();
    
        /// <summary>
        /// Same string type as the four named surfaces, so a value here may be a flag or a
        /// description, and the code does not tell the two apart.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String HasManeuverableSurfaceOther
        {
            get
            {
                return _HasManeuverableSurfaceOther;
            }
            set
            {
                OnHasManeuverableSurfaceOtherChanging(value);
                ReportPropertyChanging("HasManeuverableSurfaceOther");
                _HasManeuverableSurfaceOther = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "HasManeuverableSurfaceOther");
                ReportPropertyChanged("HasManeuverableSurfaceOther");
                OnHasManeuverableSurfaceOtherChanged();
            }
        }
        private global::System.String _HasManeuverableSurfaceOther;
        partial void OnHasManeuverableSurfaceOtherChanging(global::System.String value);
        partial void OnHasManeuverableSurfaceOtherChanged();
    
        /// <summary>
        /// This string and the non-nullable AccessRoadLowestOverpassFeet below are stored
        /// independently. The height is required by the factory whatever this flag holds, and no
        /// code here links the two.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String HasAccessRoadOverpass
        {
            get
            {
                return _HasAccessRoadOverpass;
            }
            set
            {
                OnHasAccessRoadOverpassChanging(value);
                ReportPropertyChanging("HasAccessRoadOverpass");
                _HasAccessRoadOverpass = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "HasAccessRoadOverpass");
                ReportPropertyChanged("HasAccessRoadOverpass");
                OnHasAccessRoadOverpassChanged();
            }
        }
        private global::System.String _HasAccessRoadOverpass;
        partial void OnHasAccessRoadOverpassChanging(global::System.String value);
        partial void OnHasAccessRoadOverpassChanged();
    
        /// <summary>
        /// Whole feet only. An Int32 cannot hold 13.5, so a fractional clearance has to be turned
        /// into a whole number before it is assigned.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 AccessRoadLowestOverpassFeet
        {
            get
            {
                return _AccessRoadLowestOverpassFeet;
            }
            set
            {
                OnAccessRoadLowestOverpassFeetChanging(value);
                ReportPropertyChanging("AccessRoadLowestOverpassFeet");
                _AccessRoadLowestOverpassFeet = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "AccessRoadLowestOverpassFeet");
                ReportPropertyChanged("AccessRoadLowestOverpassFeet");
                OnAccessRoadLowestOverpassFeetChanged();
            }
        }
        private global::System.Int32 _AccessRoadLowestOverpassFeet;
        partial void OnAccessRoadLowestOverpassFeetChanging(global::System.Int32 value);
        partial void OnAccessRoadLowestOverpassFeetChanged();
    
        /// <summary>
        /// Pounds in an Int32 reach at most 2,147,483,647, and values are stored as given with no
        /// range check; negative numbers pass too.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 AccessRoadWeightLimitLbs
        {
            get
            {
                return _AccessRoadWeightLimitLbs;
            }
            set
            {
                OnAccessRoadWeightLimitLbsChanging(value);
                ReportPropertyChanging("AccessRoadWeightLimitLbs");
                _AccessRoadWeightLimitLbs = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "AccessRoadWeightLimitLbs");
                ReportPropertyChanged("AccessRoadWeightLimitLbs");
                OnAccessRoadWeightLimitLbsChanged();
            }
        }
        private global::System.Int32 _AccessRoadWeightLimitLbs;
        partial void OnAccessRoadWeightLimitLbsChanging(global::System.Int32 value);
        partial void OnAccessRoadWeightLimitLbsChanged();
    
        /// <summary>
        /// Directions1 to Directions4, like Comments1 to Comments5, are numbered text slots rather
        /// than a collection. A longer text is split across them by the caller, and each slot can
        /// be null on its own.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Directions1
        {
            get
            {
                return _Directions1;
            }
            set
            {
                OnDirections1Changing(value);
                ReportPropertyChanging("Directions1");
                _Directions1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Directions1");
                ReportPropertyChanged("Directions1");
                OnDirections1Changed();
            }
        }
        private global::System.String _Directions1;
        partial void OnDirections1Changing(global::System.String value);
        partial void OnDirections1Changed();
    
        /// <summary>
        /// A separate column from Directions1, so changing one slot reports only that slot;
        /// reordering the text means assigning each affected slot.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Directions2
        {
            get
            {
                return _Directions2;
            }
            set
            {
                OnDirections2Changing(value);
                ReportPropertyChanging("Directions2");
                _Directions2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Directions2");
                ReportPropertyChanged("Directions2");
                OnDirections2Changed();
            }
        }
        private global::System.String _Directions2;
        partial void OnDirections2Changing(global::System.String value);
        partial void OnDirections2Changed();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Directions3
        {
            get
            {
                return _Directions3;
            }
            set
            {
                OnDirections3Changing(value);
                ReportPropertyChanging("Directions3");
                _Directions3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Directions3");
                ReportPropertyChanged("Directions3");
                OnDirections3Changed();
            }
        }
        private global::System.String _Directions3;
        partial void OnDirections3Changing(global::System.String value);
        partial void OnDirections3Changed();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Directions4
        {
            get
            {
                return _Directions4;
            }
            set
            {
                OnDirections4Changing(value);
                ReportPropertyChanging("Directions4");
                _Directions4 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Directions4");
                ReportPropertyChanged("Directions4");
                OnDirections4Changed();
            }
        }
        private global::System.String _Directions4;
        partial void OnDirections4Changing(global::System.String value);
        partial void OnDirections4Changed();
    
        /// <summary>
        /// Each day gets an AM and a PM string from here to ProcessFriPMhhmm, fourteen in all. The
        /// hhmm suffix names a format that SetValidValue does not check, so "0930", "9:30" and null
        /// are all stored exactly as given.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ProcessSatAMhhmm
        {
            get
            {
                return _ProcessSatAMhhmm;
            }
            set
            {
                OnProcessSatAMhhmmChanging(value);
                ReportPropertyChanging("ProcessSatAMhhmm");
                _ProcessSatAMhhmm = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ProcessSatAMhhmm");
                ReportPropertyChanged("ProcessSatAMhhmm");
                OnProcessSatAMhhmmChanged();
            }
        }
        private global::System.String _ProcessSatAMhhmm;
        partial void OnProcessSatAMhhmmChanging(global::System.String value);
        partial void OnProcessSatAMhhmmChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ProcessSatPMhhmm
        {
            get
            {
                return _ProcessSatPMhhmm;
            }
            set
            {
                OnProcessSatPMhhmmChanging(value);
                ReportPropertyChanging("ProcessSatPMhhmm");
                _ProcessSatPMhhmm = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ProcessSatPMhhmm");
                ReportPropertyChanged("ProcessSatPMhhmm");
                OnProcessSatPMhhmmChanged();
            }
        }
        private global::System.String _ProcessSatPMhhmm;
        partial void OnProcessSatPMhhmmChanging(global::System.String value);
        partial void OnProcessSatPMhhmmChanged();
    
        /// <summary>
        /// Sunday's pair follows Saturday's. The class has no collection keyed by weekday, so code
        /// that walks the week must name each of the fourteen properties.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ProcessSunAMhhmm
        {
            get
            {
                return _ProcessSunAMhhmm;
            }
            set
            {
                OnProcessSunAMhhmmChanging(value);
                ReportPropertyChanging("ProcessSunAMhhmm");
                _ProcessSunAMhhmm = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ProcessSunAMhhmm");
                ReportPropertyChanged("ProcessSunAMhhmm");
                OnProcessSunAMhhmmChanged();
            }
        }
        private global::System.String _ProcessSunAMhhmm;
        partial void OnProcessSunAMhhmmChanging(global::System.String value);
        partial void OnProcessSunAMhhmmChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ProcessSunPMhhmm
        {
            get
            {
                return _ProcessSunPMhhmm;
            }
            set
            {
                OnProcessSunPMhhmmChanging(value);
                ReportPropertyChanging("ProcessSunPMhhmm");
                _ProcessSunPMhhmm = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ProcessSunPMhhmm");
                ReportPropertyChanged("ProcessSunPMhhmm");
                OnProcessSunPMhhmmChanged();
            }
        }
        private global::System.String _ProcessSunPMhhmm;
        partial void OnProcessSunPMhhmmChanging(global::System.String value);
        partial void OnProcessSunPMhhmmChanged();
    
        /// <summary>
        /// The weekday pairs run Mon to Fri in the declared order. Nothing enforces that the AM
        /// value comes before the PM value.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ProcessMonAMhhmm
        {
            get
            {
                return _ProcessMonAMhhmm;
            }
            set
            {
                OnProcessMonAMhhmmChanging(value);
                ReportPropertyChanging("ProcessMonAMhhmm");
                _ProcessMonAMhhmm = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ProcessMonAMhhmm");
                ReportPropertyChanged("ProcessMonAMhhmm");
                OnProcessMonAMhhmmChanged();
            }
        }
        private global::System.String _ProcessMonAMhhmm;
        partial void OnProcessMonAMhhmmChanging(global::System.String value);
        partial void OnProcessMonAMhhmmChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ProcessMonPMhhmm
        {
            get
            {
                return _ProcessMonPMhhmm;
            }
            set
            {
                OnProcessMonPMhhmmChanging(value);
                ReportPropertyChanging("ProcessMonPMhhmm");
                _ProcessMonPMhhmm = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ProcessMonPMhhmm");
                ReportPropertyChanged("ProcessMonPMhhmm");
                OnProcessMonPMhhmmChanged();
            }
        }
        private global::System.String _ProcessMonPMhhmm;
        partial void OnProcessMonPMhhmmChanging(global::System.String value);
        partial void OnProcessMonPMhhmmChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ProcessTueAMhhmm
        {
            get
            {
                return _ProcessTueAMhhmm;
            }
            set
            {
                OnProcessTueAMhhmmChanging(value);
                ReportPropertyChanging("ProcessTueAMhhmm");
                _ProcessTueAMhhmm = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ProcessTueAMhhmm");
                ReportPropertyChanged("ProcessTueAMhhmm");
                OnProcessTueAMhhmmChanged();
            }
        }
        private global::System.String _ProcessTueAMhhmm;
        partial void OnProcessTueAMhhmmChanging(global::System.String value);
        partial void OnProcessTueAMhhmmChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ProcessTuePMhhmm
        {
            get
            {
                return _ProcessTuePMhhmm;
            }
            set
            {
                OnProcessTuePMhhmmChanging(value);
                ReportPropertyChanging("ProcessTuePMhhmm");
                _ProcessTuePMhhmm = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ProcessTuePMhhmm");
                ReportPropertyChanged("ProcessTuePMhhmm");
                OnProcessTuePMhhmmChanged();
            }
        }
        private global::System.String _ProcessTuePMhhmm;
        partial void OnProcessTuePMhhmmChanging(global::System.String value);
        partial void OnProcessTuePMhhmmChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ProcessWedAMhhmm
        {
            get
            {
                return _ProcessWedAMhhmm;
            }
            set
            {
                OnProcessWedAMhhmmChanging(value);
                ReportPropertyChanging("ProcessWedAMhhmm");
                _ProcessWedAMhhmm = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ProcessWedAMhhmm");
                ReportPropertyChanged("ProcessWedAMhhmm");
                OnProcessWedAMhhmmChanged();
            }
        }
        private global::System.String _ProcessWedAMhhmm;
        partial void OnProcessWedAMhhmmChanging(global::System.String value);
        partial void OnProcessWedAMhhmmChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ProcessWedPMhhmm
        {
            get
            {
                return _ProcessWedPMhhmm;
            }
            set
            {
                OnProcessWedPMhhmmChanging(value);
                ReportPropertyChanging("ProcessWedPMhhmm");
                _ProcessWedPMhhmm = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ProcessWedPMhhmm");
                ReportPropertyChanged("ProcessWedPMhhmm");
                OnProcessWedPMhhmmChanged();
            }
        }
        private global::System.String _ProcessWedPMhhmm;
        partial void OnProcessWedPMhhmmChanging(global::System.String value);
        partial void OnProcessWedPMhhmmChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ProcessThuAMhhmm
        {
            get
            {
                return _ProcessThuAMhhmm;
            }
            set
            {
                OnProcessThuAMhhmmChanging(value);
                ReportPropertyChanging("ProcessThuAMhhmm");
                _ProcessThuAMhhmm = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ProcessThuAMhhmm");
                ReportPropertyChanged("ProcessThuAMhhmm");
                OnProcessThuAMhhmmChanged();
            }
        }
        private global::System.String _ProcessThuAMhhmm;
        partial void OnProcessThuAMhhmmChanging(global::System.String value);
        partial void OnProcessThuAMhhmmChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ProcessThuPMhhmm
        {
            get
            {
                return _ProcessThuPMhhmm;
            }
            set
            {
                OnProcessThuPMhhmmChanging(value);
                ReportPropertyChanging("ProcessThuPMhhmm");
                _ProcessThuPMhhmm = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ProcessThuPMhhmm");
                ReportPropertyChanged("ProcessThuPMhhmm");
                OnProcessThuPMhhmmChanged();
            }
        }
        private global::System.String _ProcessThuPMhhmm;
        partial void OnProcessThuPMhhmmChanging(global::System.String value);
        partial void OnProcessThuPMhhmmChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ProcessFriAMhhmm
        {
            get
            {
                return _ProcessFriAMhhmm;
            }
            set
            {
                OnProcessFriAMhhmmChanging(value);
                ReportPropertyChanging("ProcessFriAMhhmm");
                _ProcessFriAMhhmm = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ProcessFriAMhhmm");
                ReportPropertyChanged("ProcessFriAMhhmm");
                OnProcessFriAMhhmmChanged();
            }
        }
        private global::System.String _ProcessFriAMhhmm;
        partial void OnProcessFriAMhhmmChanging(global::System.String value);
        partial void OnProcessFriAMhhmmChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ProcessFriPMhhmm
        {
            get
            {
                return _ProcessFriPMhhmm;
            }
            set
            {
                OnProcessFriPMhhmmChanging(value);
                ReportPropertyChanging("ProcessFriPMhhmm");
                _ProcessFriPMhhmm = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ProcessFriPMhhmm");
                ReportPropertyChanged("ProcessFriPMhhmm");
                OnProcessFriPMhhmmChanged();
            }
        }
        private global::System.String _ProcessFriPMhhmm;
        partial void OnProcessFriPMhhmmChanging(global::System.String value);
        partial void OnProcessFriPMhhmmChanged();
    
        /// <summary>
        /// A single time string outside the per-day pairs. No code here compares it with the
        /// fourteen day values.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ProcessLatesthhmm
        {
            get
            {
                return _ProcessLatesthhmm;
            }
            set
            {
                OnProcessLatesthhmmChanging(value);
                ReportPropertyChanging("ProcessLatesthhmm");
                _ProcessLatesthhmm = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ProcessLatesthhmm");
                ReportPropertyChanged("ProcessLatesthhmm");
                OnProcessLatesthhmmChanged();
            }
        }
        private global::System.String _ProcessLatesthhmm;
        partial void OnProcessLatesthhmmChanging(global::System.String value);
        partial void OnProcessLatesthhmmChanged();
    
        /// <summary>
        /// Four more independent string flags. As with the surface flags, setting one never clears
        /// the others.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String HasBulkMailAuto
        {
            get
            {
                return _HasBulkMailAuto;
            }
            set
            {
                OnHasBulkMailAutoChanging(value);
                ReportPropertyChanging("HasBulkMailAuto");
                _HasBulkMailAuto = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "HasBulkMailAuto");
                ReportPropertyChanged("HasBulkMailAuto");
                OnHasBulkMailAutoChanged();
            }
        }
        private global::System.String _HasBulkMailAuto;
        partial void OnHasBulkMailAutoChanging(global::System.String value);
        partial void OnHasBulkMailAutoChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String HasBulkMailPermit
        {
            get
            {
                return _HasBulkMailPermit;
            }
            set
            {
                OnHasBulkMailPermitChanging(value);
                ReportPropertyChanging("HasBulkMailPermit");
                _HasBulkMailPermit = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "HasBulkMailPermit");
                ReportPropertyChanged("HasBulkMailPermit");
                OnHasBulkMailPermitChanged();
            }
        }
        private global::System.String _HasBulkMailPermit;
        partial void OnHasBulkMailPermitChanging(global::System.String value);
        partial void OnHasBulkMailPermitChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String HasBulkMailBravis
        {
            get
            {
                return _HasBulkMailBravis;
            }
            set
            {
                OnHasBulkMailBravisChanging(value);
                ReportPropertyChanging("HasBulkMailBravis");
                _HasBulkMailBravis = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "HasBulkMailBravis");
                ReportPropertyChanged("HasBulkMailBravis");
                OnHasBulkMailBravisChanged();
            }
        }
        private global::System.String _HasBulkMailBravis;
        partial void OnHasBulkMailBravisChanging(global::System.String value);
        partial void OnHasBulkMailBravisChanged();
    
        /// <summary>
        /// Catch-all string after the three named bulk mail flags, unchecked against them.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String HasBulkMailOther
        {
            get
            {
                return _HasBulkMailOther;
            }
            set
            {
                OnHasBulkMailOtherChanging(value);
                ReportPropertyChanging("HasBulkMailOther");
                _HasBulkMailOther = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "HasBulkMailOther");
                ReportPropertyChanged("HasBulkMailOther");
                OnHasBulkMailOtherChanged();
            }
        }
        private global::System.String _HasBulkMailOther;
        partial void OnHasBulkMailOtherChanging(global::System.String value);
        partial void OnHasBulkMailOtherChanged();
    
        /// <summary>
        /// The Bulk* time strings come in groups of six: Sat, Sun and Week, each with an AM and a
        /// PM value. The First, Period, StdA and StdB groups repeat that layout, giving twenty-four
        /// strings with no format or ordering checks.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String BulkFirstSatAMhhmm
        {
            get
            {
                return _BulkFirstSatAMhhmm;
            }
            set
            {
                OnBulkFirstSatAMhhmmChanging(value);
                ReportPropertyChanging("BulkFirstSatAMhhmm");
                _BulkFirstSatAMhhmm = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "BulkFirstSatAMhhmm");
                ReportPropertyChanged("BulkFirstSatAMhhmm");
                OnBulkFirstSatAMhhmmChanged();
            }
        }
        private global::System.String _BulkFirstSatAMhhmm;
        partial void OnBulkFirstSatAMhhmmChanging(global::System.String value);
        partial void OnBulkFirstSatAMhhmmChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String BulkFirstSatPMhhmm
        {
            get
            {
                return _BulkFirstSatPMhhmm;
            }
            set
            {
                OnBulkFirstSatPMhhmmChanging(value);
                ReportPropertyChanging("BulkFirstSatPMhhmm");
                _BulkFirstSatPMhhmm = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "BulkFirstSatPMhhmm");
                ReportPropertyChanged("BulkFirstSatPMhhmm");
                OnBulkFirstSatPMhhmmChanged();
            }
        }
        private global::System.String _BulkFirstSatPMhhmm;
        partial void OnBulkFirstSatPMhhmmChanging(global::System.String value);
        partial void OnBulkFirstSatPMhhmmChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String BulkFirstSunAMhhmm
        {
            get
            {
                return _BulkFirstSunAMhhmm;
            }
            set
            {
                OnBulkFirstSunAMhhmmChanging(value);
                ReportPropertyChanging("BulkFirstSunAMhhmm");
                _BulkFirstSunAMhhmm = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "BulkFirstSunAMhhmm");
                ReportPropertyChanged("BulkFirstSunAMhhmm");
                OnBulkFirstSunAMhhmmChanged();
            }
        }
        private global::System.String _BulkFirstSunAMhhmm;
        partial void OnBulkFirstSunAMhhmmChanging(global::System.String value);
        partial void OnBulkFirstSunAMhhmmChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String BulkFirstSunPMhhmm
        {
            get
            {
                return _BulkFirstSunPMhhmm;
            }
            set
            {
                OnBulkFirstSunPMhhmmChanging(value);
                ReportPropertyChanging("BulkFirstSunPMhhmm");
                _BulkFirstSunPMhhmm = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "BulkFirstSunPMhhmm");
                ReportPropertyChanged("BulkFirstSunPMhhmm");
                OnBulkFirstSunPMhhmmChanged();
            }
        }
        private global::System.String _BulkFirstSunPMhhmm;
        partial void OnBulkFirstSunPMhhmmChanging(global::System.String value);
        partial void OnBulkFirstSunPMhhmmChanged();
    
        /// <summary>
        /// The Bulk groups have a single Week pair where the Process times list Mon through Fri
        /// separately, so separate per-weekday bulk times have no property to go in.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String BulkFirstWeekAMhhmm
        {
            get
            {
                return _BulkFirstWeekAMhhmm;
            }
            set
            {
                OnBulkFirstWeekAMhhmmChanging(value);
                ReportPropertyChanging("BulkFirstWeekAMhhmm");
                _BulkFirstWeekAMhhmm = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "BulkFirstWeekAMhhmm");
                ReportPropertyChanged("BulkFirstWeekAMhhmm");
                OnBulkFirstWeekAMhhmmChanged();
            }
        }
        private global::System.String _BulkFirstWeekAMhhmm;
        partial void OnBulkFirstWeekAMhhmmChanging(global::System.String value);
        partial void OnBulkFirstWeekAMhhmmChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String BulkFirstWeekPMhhmm
        {
            get
            {
                return _BulkFirstWeekPMhhmm;
            }
            set
            {
                OnBulkFirstWeekPMhhmmChanging(value);
                ReportPropertyChanging("BulkFirstWeekPMhhmm");
                _BulkFirstWeekPMhhmm = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "BulkFirstWeekPMhhmm");
                ReportPropertyChanged("BulkFirstWeekPMhhmm");
                OnBulkFirstWeekPMhhmmChanged();
            }
        }
        private global::System.String _BulkFirstWeekPMhhmm;
        partial void OnBulkFirstWeekPMhhmmChanging(global::System.String value);
        partial void OnBulkFirstWeekPMhhmmChanged();
    
        /// <summary>
        /// Start of the Period group, with the same six-member layout as the First group above.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String BulkPeriodSatAMhhmm
        {
            get
            {
                return _BulkPeriodSatAMhhmm;
            }
            set
            {
                OnBulkPeriodSatAMhhmmChanging(value);
                ReportPropertyChanging("BulkPeriodSatAMhhmm");
                _BulkPeriodSatAMhhmm = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "BulkPeriodSatAMhhmm");
                ReportPropertyChanged("BulkPeriodSatAMhhmm");
                OnBulkPeriodSatAMhhmmChanged();
            }
        }
        private global::System.String _BulkPeriodSatAMhhmm;
        partial void OnBulkPeriodSatAMhhmmChanging(global::System.String value);
        partial void OnBulkPeriodSatAMhhmmChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String BulkPeriodSatPMhhmm
        {
            get
            {
                return _BulkPeriodSatPMhhmm;
            }
            set
            {
                OnBulkPeriodSatPMhhmmChanging(value);
                ReportPropertyChanging("BulkPeriodSatPMhhmm");
                _BulkPeriodSatPMhhmm = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "BulkPeriodSatPMhhmm");
                ReportPropertyChanged("BulkPeriodSatPMhhmm");
                OnBulkPeriodSatPMhhmmChanged();
            }
        }
        private global::System.String _BulkPeriodSatPMhhmm;
        partial void OnBulkPeriodSatPMhhmmChanging(global::System.String value);
        partial void OnBulkPeriodSatPMhhmmChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String BulkPeriodSunAMhhmm
        {
            get
            {
                return _BulkPeriodSunAMhhmm;
            }
            set
            {
                OnBulkPeriodSunAMhhmmChanging(value);
                ReportPropertyChanging("BulkPeriodSunAMhhmm");
                _BulkPeriodSunAMhhmm = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "BulkPeriodSunAMhhmm");
                ReportPropertyChanged("BulkPeriodSunAMhhmm");
                OnBulkPeriodSunAMhhmmChanged();
            }
        }
        private global::System.String _BulkPeriodSunAMhhmm;
        partial void OnBulkPeriodSunAMhhmmChanging(global::System.String value);
        partial void OnBulkPeriodSunAMhhmmChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String BulkPeriodSunPMhhmm
        {
            get
            {
                return _BulkPeriodSunPMhhmm;
            }
            set
            {
                OnBulkPeriodSunPMhhmmChanging(value);
                ReportPropertyChanging("BulkPeriodSunPMhhmm");
                _BulkPeriodSunPMhhmm = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "BulkPeriodSunPMhhmm");
                ReportPropertyChanged("BulkPeriodSunPMhhmm");
                OnBulkPeriodSunPMhhmmChanged();
            }
        }
        private global::System.String _BulkPeriodSunPMhhmm;
        partial void OnBulkPeriodSunPMhhmmChanging(global::System.String value);
        partial void OnBulkPeriodSunPMhhmmChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String BulkPeriodWeekAMhhmm
        {
            get
            {
                return _BulkPeriodWeekAMhhmm;
            }
            set
            {
                OnBulkPeriodWeekAMhhmmChanging(value);
                ReportPropertyChanging("BulkPeriodWeekAMhhmm");
                _BulkPeriodWeekAMhhmm = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "BulkPeriodWeekAMhhmm");
                ReportPropertyChanged("BulkPeriodWeekAMhhmm");
                OnBulkPeriodWeekAMhhmmChanged();
            }
        }
        private global::System.String _BulkPeriodWeekAMhhmm;
        partial void OnBulkPeriodWeekAMhhmmChanging(global::System.String value);
        partial void OnBulkPeriodWeekAMhhmmChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String BulkPeriodWeekPMhhmm
        {
            get
            {
                return _BulkPeriodWeekPMhhmm;
            }
            set
            {
                OnBulkPeriodWeekPMhhmmChanging(value);
                ReportPropertyChanging("BulkPeriodWeekPMhhmm");
                _BulkPeriodWeekPMhhmm = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "BulkPeriodWeekPMhhmm");
                ReportPropertyChanged("BulkPeriodWeekPMhhmm");
                OnBulkPeriodWeekPMhhmmChanged();
            }
        }
        private global::System.String _BulkPeriodWeekPMhhmm;
        partial void OnBulkPeriodWeekPMhhmmChanging(global::System.String value);
        partial void OnBulkPeriodWeekPMhhmmChanged();
    
        /// <summary>
        /// Start of the StdA group, again Sat, Sun and Week with AM and PM. Only the group prefix
        /// tells it apart from StdB below.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String BulkStdASatAMhhmm
        {
            get
            {
                return _BulkStdASatAMhhmm;
            }
            set
            {
                OnBulkStdASatAMhhmmChanging(value);
                ReportPropertyChanging("BulkStdASatAMhhmm");
                _BulkStdASatAMhhmm = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "BulkStdASatAMhhmm");
                ReportPropertyChanged("BulkStdASatAMhhmm");
                OnBulkStdASatAMhhmmChanged();
            }
        }
        private global::System.String _BulkStdASatAMhhmm;
        partial void OnBulkStdASatAMhhmmChanging(global::System.String value);
        partial void OnBulkStdASatAMhhmmChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String BulkStdASatPMhhmm
        {
            get
            {
                return _BulkStdASatPMhhmm;
            }
            set
            {
                OnBulkStdASatPMhhmmChanging(value);
                ReportPropertyChanging("BulkStdASatPMhhmm");
                _BulkStdASatPMhhmm = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "BulkStdASatPMhhmm");
                ReportPropertyChanged("BulkStdASatPMhhmm");
                OnBulkStdASatPMhhmmChanged();
            }
        }
        private global::System.String _BulkStdASatPMhhmm;
        partial void OnBulkStdASatPMhhmmChanging(global::System.String value);
        partial void OnBulkStdASatPMhhmmChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String BulkStdASunAMhhmm
        {
            get
            {
                return _BulkStdASunAMhhmm;
            }
            set
            {
                OnBulkStdASunAMhhmmChanging(value);
                ReportPropertyChanging("BulkStdASunAMhhmm");
                _BulkStdASunAMhhmm = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "BulkStdASunAMhhmm");
                ReportPropertyChanged("BulkStdASunAMhhmm");
                OnBulkStdASunAMhhmmChanged();
            }
        }
        private global::System.String _BulkStdASunAMhhmm;
        partial void OnBulkStdASunAMhhmmChanging(global::System.String value);
        partial void OnBulkStdASunAMhhmmChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String BulkStdASunPMhhmm
        {
            get
            {
                return _BulkStdASunPMhhmm;
            }
            set
            {
                OnBulkStdASunPMhhmmChanging(value);
                ReportPropertyChanging("BulkStdASunPMhhmm");
                _BulkStdASunPMhhmm = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "BulkStdASunPMhhmm");
                ReportPropertyChanged("BulkStdASunPMhhmm");
                OnBulkStdASunPMhhmmChanged();
            }
        }
        private global::System.String _BulkStdASunPMhhmm;
        partial void OnBulkStdASunPMhhmmChanging(global::System.String value);
        partial void OnBulkStdASunPMhhmmChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String BulkStdAWeekAMhhmm
        {
            get
            {
                return _BulkStdAWeekAMhhmm;
            }
            set
            {
                OnBulkStdAWeekAMhhmmChanging(value);
                ReportPropertyChanging("BulkStdAWeekAMhhmm");
                _BulkStdAWeekAMhhmm = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "BulkStdAWeekAMhhmm");
                ReportPropertyChanged("BulkStdAWeekAMhhmm");
                OnBulkStdAWeekAMhhmmChanged();
            }
        }
        private global::System.String _BulkStdAWeekAMhhmm;
        partial void OnBulkStdAWeekAMhhmmChanging(global::System.String value);
        partial void OnBulkStdAWeekAMhhmmChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String BulkStdAWeekPMhhmm
        {
            get
            {
                return _BulkStdAWeekPMhhmm;
            }
            set
            {
                OnBulkStdAWeekPMhhmmChanging(value);
                ReportPropertyChanging("BulkStdAWeekPMhhmm");
                _BulkStdAWeekPMhhmm = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "BulkStdAWeekPMhhmm");
                ReportPropertyChanged("BulkStdAWeekPMhhmm");
                OnBulkStdAWeekPMhhmmChanged();
            }
        }
        private global::System.String _BulkStdAWeekPMhhmm;
        partial void OnBulkStdAWeekPMhhmmChanging(global::System.String value);
        partial void OnBulkStdAWeekPMhhmmChanged();
    
        /// <summary>
        /// Start of the StdB group, the last of the four six-string bulk time groups.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String BulkStdBSatAMhhmm
        {
            get
            {
                return _BulkStdBSatAMhhmm;
            }
            set
            {
                OnBulkStdBSatAMhhmmChanging(value);
                ReportPropertyChanging("BulkStdBSatAMhhmm");
                _BulkStdBSatAMhhmm = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "BulkStdBSatAMhhmm");
                ReportPropertyChanged("BulkStdBSatAMhhmm");
                OnBulkStdBSatAMhhmmChanged();
            }
        }
        private global::System.String _BulkStdBSatAMhhmm;
        partial void OnBulkStdBSatAMhhmmChanging(global::System.String value);
        partial void OnBulkStdBSatAMhhmmChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String BulkStdBSatPMhhmm
        {
            get
            {
                return _BulkStdBSatPMhhmm;
            }
            set
            {
                OnBulkStdBSatPMhhmmChanging(value);
                ReportPropertyChanging("BulkStdBSatPMhhmm");
                _BulkStdBSatPMhhmm = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "BulkStdBSatPMhhmm");
                ReportPropertyChanged("BulkStdBSatPMhhmm");
                OnBulkStdBSatPMhhmmChanged();
            }
        }
        private global::System.String _BulkStdBSatPMhhmm;
        partial void OnBulkStdBSatPMhhmmChanging(global::System.String value);
        partial void OnBulkStdBSatPMhhmmChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String BulkStdBSunAMhhmm
        {
            get
            {
                return _BulkStdBSunAMhhmm;
            }
            set
            {
                OnBulkStdBSunAMhhmmChanging(value);
                ReportPropertyChanging("BulkStdBSunAMhhmm");
                _BulkStdBSunAMhhmm = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "BulkStdBSunAMhhmm");
                ReportPropertyChanged("BulkStdBSunAMhhmm");
                OnBulkStdBSunAMhhmmChanged();
            }
        }
        private global::System.String _BulkStdBSunAMhhmm;
        partial void OnBulkStdBSunAMhhmmChanging(global::System.String value);
        partial void OnBulkStdBSunAMhhmmChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String BulkStdBSunPMhhmm
        {
            get
            {
                return _BulkStdBSunPMhhmm;
            }
            set
            {
                OnBulkStdBSunPMhhmmChanging(value);
                ReportPropertyChanging("BulkStdBSunPMhhmm");
                _BulkStdBSunPMhhmm = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "BulkStdBSunPMhhmm");
                ReportPropertyChanged("BulkStdBSunPMhhmm");
                OnBulkStdBSunPMhhmmChanged();
            }
        }
        private global::System.String _BulkStdBSunPMhhmm;
        partial void OnBulkStdBSunPMhhmmChanging(global::System.String value);
        partial void OnBulkStdBSunPMhhmmChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String BulkStdBWeekAMhhmm
        {
            get
            {
                return _BulkStdBWeekAMhhmm;
            }
            set
            {
                OnBulkStdBWeekAMhhmmChanging(value);
                ReportPropertyChanging("BulkStdBWeekAMhhmm");
                _BulkStdBWeekAMhhmm = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "BulkStdBWeekAMhhmm");
                ReportPropertyChanged("BulkStdBWeekAMhhmm");
                OnBulkStdBWeekAMhhmmChanged();
            }
        }
        private global::System.String _BulkStdBWeekAMhhmm;
        partial void OnBulkStdBWeekAMhhmmChanging(global::System.String value);
        partial void OnBulkStdBWeekAMhhmmChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String BulkStdBWeekPMhhmm
        {
            get
            {
                return _BulkStdBWeekPMhhmm;
            }
            set
            {
                OnBulkStdBWeekPMhhmmChanging(value);
                ReportPropertyChanging("BulkStdBWeekPMhhmm");
                _BulkStdBWeekPMhhmm = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "BulkStdBWeekPMhhmm");
                ReportPropertyChanged("BulkStdBWeekPMhhmm");
                OnBulkStdBWeekPMhhmmChanged();
            }
        }
        private global::System.String _BulkStdBWeekPMhhmm;
        partial void OnBulkStdBWeekPMhhmmChanging(global::System.String value);
        partial void OnBulkStdBWeekPMhhmmChanged();
    
        /// <summary>
        /// First of five numbered comment slots. Each slot is a separate nullable column with its
        /// own hooks and change report.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Comments1
        {
            get
            {
                return _Comments1;
            }
            set
            {
                OnComments1Changing(value);
                ReportPropertyChanging("Comments1");
                _Comments1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Comments1");
                ReportPropertyChanged("Comments1");
                OnComments1Changed();
            }
        }
        private global::System.String _Comments1;
        partial void OnComments1Changing(global::System.String value);
        partial void OnComments1Changed();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Comments2
        {
            get
            {
                return _Comments2;
            }
            set
            {
                OnComments2Changing(value);
                ReportPropertyChanging("Comments2");
                _Comments2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Comments2");
                ReportPropertyChanged("Comments2");
                OnComments2Changed();
            }
        }
        private global::System.String _Comments2;
        partial void OnComments2Changing(global::System.String value);
        partial void OnComments2Changed();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Comments3
        {
            get
            {
                return _Comments3;
            }
            set
            {
                OnComments3Changing(value);
                ReportPropertyChanging("Comments3");
                _Comments3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Comments3");
                ReportPropertyChanged("Comments3");
                OnComments3Changed();
            }
        }
        private global::System.String _Comments3;
        partial void OnComments3Changing(global::System.String value);
        partial void OnComments3Changed();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Comments4
        {
            get
            {
                return _Comments4;
            }
            set
            {
                OnComments4Changing(value);
                ReportPropertyChanging("Comments4");
                _Comments4 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Comments4");
                ReportPropertyChanged("Comments4");
                OnComments4Changed();
            }
        }
        private global::System.String _Comments4;
        partial void OnComments4Changing(global::System.String value);
        partial void OnComments4Changed();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Comments5
        {
            get
            {
                return _Comments5;
            }
            set
            {
                OnComments5Changing(value);
                ReportPropertyChanging("Comments5");
                _Comments5 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Comments5");
                ReportPropertyChanged("Comments5");
                OnComments5Changed();
            }
        }
        private global::System.String _Comments5;
        partial void OnComments5Changing(global::System.String value);
        partial void OnComments5Changed();
    
        /// <summary>
        /// Last non-nullable Int32 and last factory parameter. It sits after the comment strings,
        /// matching its position among the Int32 properties in declaration order.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 MaxTrailerLengthFeet
        {
            get
            {
                return _MaxTrailerLengthFeet;
            }
            set
            {
                OnMaxTrailerLengthFeetChanging(value);
                ReportPropertyChanging("MaxTrailerLengthFeet");
                _MaxTrailerLengthFeet = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "MaxTrailerLengthFeet");
                ReportPropertyChanged("MaxTrailerLengthFeet");
                OnMaxTrailerLengthFeetChanged();
            }
        }
        private global::System.Int32 _MaxTrailerLengthFeet;
        partial void OnMaxTrailerLengthFeetChanging(global::System.Int32 value);
        partial void OnMaxTrailerLengthFeetChanged();
    
        /// <summary>
        /// A plain nullable string. Nothing in this class filters, hides or blocks saves based on
        /// its value, so any meaning is applied by callers.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _RecordStatus = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "RecordStatus");
                ReportPropertyChanged("RecordStatus");
                OnRecordStatusChanged();
            }
        }
        private global::System.String _RecordStatus;
        partial void OnRecordStatusChanging(global::System.String value);
        partial void OnRecordStatusChanged();
    
        /// <summary>
        /// Also free text. It is a regular column with normal change reporting and is separate from
        /// the Concurrency bytes below.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _DSVersion = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "DSVersion");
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
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] Concurrency
        {
            // The only property that reads through a helper: the getter passes the field to
            // StructuralObject.GetValidValue instead of returning it directly.
            get
            {
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_Concurrency);
            }
            // Null is accepted because of the true argument, matching IsNullable=true on the
            // attribute. No code in this class generates or compares these bytes.
            set
            {
                OnConcurrencyChanging(value);
                ReportPropertyChanging("Concurrency");
                // The change is reported when a new array is assigned. Reporting is tied to the
                // assignment, not to the array's contents.
                _Concurrency = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Concurrency");
                ReportPropertyChanged("Concurrency");
                OnConcurrencyChanged();
            }
        }
        /// <summary>
        /// Null on a new instance, since the factory has no parameter for it.
        /// </summary>
        private byte[] _Concurrency;
        partial void OnConcurrencyChanging(byte[] value);
        partial void OnConcurrencyChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("wbDBModel", "FK_DSFacilitySup_DSFacility", "DSFacility")]
        public DSFacility DSFacility
        {
            // Holds no field of its own. Each read looks up the EntityReference for relationship
            // wbDBModel.FK_DSFacilitySup_DSFacility with target role DSFacility and returns its
            // Value, which is null until the related facility is loaded or assigned. XmlIgnore and
            // SoapIgnore keep it out of XML and SOAP serialization.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DSFacility>("wbDBModel.FK_DSFacilitySup_DSFacility", "DSFacility").Value;
            }
            // Assigning sets the reference's Value, which the relationship manager turns into a
            // change of association; assigning null clears the link. The relationship and role
            // strings must match the model exactly, or the lookup fails at run time.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DSFacility>("wbDBModel.FK_DSFacilitySup_DSFacility", "DSFacility").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<DSFacility> DSFacilityReference
        {
            // Exposes the EntityReference itself, so callers can call Load, test IsLoaded or read
            // its EntityKey without going through DSFacility. Browsable(false) hides it from
            // designers, while DataMember keeps it in data contract serialization.
            get
            {
                // Uses the same relationship and role strings as DSFacility, so both properties
                // always see the same underlying reference.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DSFacility>("wbDBModel.FK_DSFacilitySup_DSFacility", "DSFacility");
            }
            set
            {
                // A null value is ignored rather than clearing anything. A non-null reference is
                // passed to InitializeRelatedReference to become this entity's reference, which is
                // the path a data contract deserializer takes when it restores
                // DSFacilityReference.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<DSFacility>("wbDBModel.FK_DSFacilitySup_DSFacility", "DSFacility", value);
                }
            }
        }

        #endregion

    }
}
