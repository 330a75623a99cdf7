/*
 * Defines RtPrice, an Entity Framework entity type that holds one row of price data: a long key, a
 * nullable format code and source line number, a file identifier, and a set of price and break
 * values that are all stored as nullable strings. CreateRtPrice builds an instance with only the
 * key set, and callers then fill the remaining properties through their setters. Each setter wraps
 * its assignment in ReportPropertyChanging and ReportPropertyChanged, so an attached object
 * context sees every write. No text is parsed into numbers here, so any numeric meaning of the
 * string fields is left to the code that reads them.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace daltebex.DABOEF 
{
    /// <summary>
    /// Serializable and DataContract with IsReference = true let the entity be serialized, with
    /// repeated references to the same instance written once. EdmEntityTypeAttribute ties the class
    /// to the conceptual type RtPrice in the wbDBModel namespace. That pair must match the model,
    /// or the mapping to this class fails.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference = true)]
    [EdmEntityTypeAttribute(NamespaceName="wbDBModel", Name="RtPrice")]
    public class RtPrice : EntityObject 
    {
        /// <summary>
        /// Factory that sets only the required, non-nullable key. Every other property keeps its
        /// default of null, because all of them are nullable. The caller must set them afterwards,
        /// and each of those writes raises change notifications.
        /// </summary>
        public static RtPrice CreateRtPrice(long tblKey) 
        {
            RtPrice rtPrice = new RtPrice();
            // This goes through the property setter rather than the field, so the key is validated
            // and reported. Example: CreateRtPrice(42) changes the key from the default 0 to 42
            // and raises both notifications. CreateRtPrice(0) matches the default, so the setter's
            // equality check skips the notifications, and the key still ends up as 0.
            rtPrice.tblKey = tblKey;
            return rtPrice;
        }
        #region Primitive Properties

        /// <summary>
        /// The only property marked as part of the entity key and declared non-nullable. It
        /// identifies the row to the context, so every other property, PriceKey included, is
        /// ordinary data.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public long tblKey
        {
            get
            {
                return this._tblKey;
            }
            set
            {
                // Only the key setter compares before writing. Assigning the key its current value
                // is therefore a no-op with no change notifications, unlike every other setter in
                // this class.
                if (this._tblKey != value)
                {
                    // Changing must be raised before the field is overwritten and Changed after
                    // it. Together they bracket the assignment, so the change tracker sees the old
                    // value first and the new one second; swapping or dropping either call would
                    // leave the tracked state out of step with the field.
                    this.ReportPropertyChanging("tblKey");
                    // For a long value, SetValidValue only checks the value against its
                    // declaration and hands it back. The result is what gets stored in the field.
                    this._tblKey = StructuralObject.SetValidValue(value, "tblKey");
                    this.ReportPropertyChanged("tblKey");
                }
            }
        }
        /// <summary>
        /// Backing field for the key. It starts at 0 until the factory or the setter assigns a
        /// value.
        /// </summary>
        private long _tblKey;
    
        /// <summary>
        /// Nullable byte, so the stored value is either null or a whole number from 0 to 255. Any
        /// wider value has to be narrowed by the caller before it is assigned.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<byte> TableFormatCode
        {
            get
            {
                return this._TableFormatCode;
            }
            set
            {
                // There is no equality check here, so writing the same value again still raises
                // both notifications. Code that reassigns unchanged values should expect that
                // attached instances are reported as changed.
                this.ReportPropertyChanging("TableFormatCode");
                this._TableFormatCode = StructuralObject.SetValidValue(value, "TableFormatCode");
                this.ReportPropertyChanged("TableFormatCode");
            }
        }
        private Nullable<byte> _TableFormatCode;
    
        /// <summary>
        /// Nullable int. Null means no line number was recorded, which is different from 0.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> SrcLineNumber
        {
            get
            {
                return this._SrcLineNumber;
            }
            set
            {
                this.ReportPropertyChanging("SrcLineNumber");
                this._SrcLineNumber = StructuralObject.SetValidValue(value, "SrcLineNumber");
                this.ReportPropertyChanged("SrcLineNumber");
            }
        }
        private Nullable<int> _SrcLineNumber;
    
        /// <summary>
        /// From here on, the properties are strings. Passing true to SetValidValue declares the
        /// property nullable, so null is accepted and stored as is, instead of being rejected.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string FileIdentifier
        {
            get
            {
                return this._FileIdentifier;
            }
            set
            {
                this.ReportPropertyChanging("FileIdentifier");
                // SetValidValue does not trim or check the length of the text. Any size limit
                // comes from the store when changes are saved.
                this._FileIdentifier = StructuralObject.SetValidValue(value, true, "FileIdentifier");
                this.ReportPropertyChanged("FileIdentifier");
            }
        }
        private string _FileIdentifier;
    
        /// <summary>
        /// Despite its name, this is an ordinary nullable string with EntityKeyProperty=false. It
        /// does not identify the entity, and duplicates across rows are not prevented here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string PriceKey
        {
            get
            {
                return this._PriceKey;
            }
            set
            {
                this.ReportPropertyChanging("PriceKey");
                this._PriceKey = StructuralObject.SetValidValue(value, true, "PriceKey");
                this.ReportPropertyChanged("PriceKey");
            }
        }
        private string _PriceKey;
    
        /// <summary>
        /// The lower break is stored as text with no numeric check. A value such as "abc" is
        /// accepted here and only fails later, if a reader tries to parse it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string MinBreak
        {
            get
            {
                return this._MinBreak;
            }
            set
            {
                this.ReportPropertyChanging("MinBreak");
                this._MinBreak = StructuralObject.SetValidValue(value, true, "MinBreak");
                this.ReportPropertyChanged("MinBreak");
            }
        }
        private string _MinBreak;
    
        /// <summary>
        /// No ordering between MinBreak and MaxBreak is enforced. For example, MinBreak "50" with
        /// MaxBreak "10" is stored without complaint.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string MaxBreak
        {
            get
            {
                return this._MaxBreak;
            }
            set
            {
                this.ReportPropertyChanging("MaxBreak");
                this._MaxBreak = StructuralObject.SetValidValue(value, true, "MaxBreak");
                this.ReportPropertyChanged("MaxBreak");
            }
        }
        private string _MaxBreak;
    
        /// <summary>
        /// First of the general price fields, which sit alongside the zone-specific ones below.
        /// Like every price here, it is held as text, so formatting such as decimal separators is
        /// kept exactly as the caller supplied it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string BasePiecePrice
        {
            get
            {
                return this._BasePiecePrice;
            }
            set
            {
                this.ReportPropertyChanging("BasePiecePrice");
                this._BasePiecePrice = StructuralObject.SetValidValue(value, true, "BasePiecePrice");
                this.ReportPropertyChanged("BasePiecePrice");
            }
        }
        private string _BasePiecePrice;
    
        /// <summary>
        /// Per-pound counterpart of BasePiecePrice. The two are independent, and either can be null
        /// while the other is set.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string BasePoundPrice
        {
            get
            {
                return this._BasePoundPrice;
            }
            set
            {
                this.ReportPropertyChanging("BasePoundPrice");
                this._BasePoundPrice = StructuralObject.SetValidValue(value, true, "BasePoundPrice");
                this.ReportPropertyChanged("BasePoundPrice");
            }
        }
        private string _BasePoundPrice;
    
        /// <summary>
        /// Another standalone price string. It has no link to the break or zone fields that the
        /// code can see.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string OversizePrice
        {
            get
            {
                return this._OversizePrice;
            }
            set
            {
                this.ReportPropertyChanging("OversizePrice");
                this._OversizePrice = StructuralObject.SetValidValue(value, true, "OversizePrice");
                this.ReportPropertyChanged("OversizePrice");
            }
        }
        private string _OversizePrice;
    
        /// <summary>
        /// Starts the per-piece zone series: a local zone followed by numbered zones. This series
        /// runs from 1 to 20, with zones 9 to 20 declared further down after the pound series.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string LocalZonePiecePrice
        {
            get
            {
                return this._LocalZonePiecePrice;
            }
            set
            {
                this.ReportPropertyChanging("LocalZonePiecePrice");
                this._LocalZonePiecePrice = StructuralObject.SetValidValue(value, true, "LocalZonePiecePrice");
                this.ReportPropertyChanged("LocalZonePiecePrice");
            }
        }
        private string _LocalZonePiecePrice;
    
        /// <summary>
        /// Zones are separate named properties rather than a collection. Code that picks a price by
        /// zone number has to map the number to a property itself; for example, zone 3 maps to
        /// Zone3PiecePrice.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Zone1PiecePrice
        {
            get
            {
                return this._Zone1PiecePrice;
            }
            set
            {
                this.ReportPropertyChanging("Zone1PiecePrice");
                this._Zone1PiecePrice = StructuralObject.SetValidValue(value, true, "Zone1PiecePrice");
                this.ReportPropertyChanged("Zone1PiecePrice");
            }
        }
        private string _Zone1PiecePrice;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Zone2PiecePrice
        {
            get
            {
                return this._Zone2PiecePrice;
            }
            set
            {
                this.ReportPropertyChanging("Zone2PiecePrice");
                this._Zone2PiecePrice = StructuralObject.SetValidValue(value, true, "Zone2PiecePrice");
                this.ReportPropertyChanged("Zone2PiecePrice");
            }
        }
        private string _Zone2PiecePrice;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Zone3PiecePrice
        {
            get
            {
                return this._Zone3PiecePrice;
            }
            set
            {
                this.ReportPropertyChanging("Zone3PiecePrice");
                this._Zone3PiecePrice = StructuralObject.SetValidValue(value, true, "Zone3PiecePrice");
                this.ReportPropertyChanged("Zone3PiecePrice");
            }
        }
        private string _Zone3PiecePrice;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Zone4PiecePrice
        {
            get
            {
                return this._Zone4PiecePrice;
            }
            set
            {
                this.ReportPropertyChanging("Zone4PiecePrice");
                this._Zone4PiecePrice = StructuralObject.SetValidValue(value, true, "Zone4PiecePrice");
                this.ReportPropertyChanged("Zone4PiecePrice");
            }
        }
        private string _Zone4PiecePrice;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Zone5PiecePrice
        {
            get
            {
                return this._Zone5PiecePrice;
            }
            set
            {
                this.ReportPropertyChanging("Zone5PiecePrice");
                this._Zone5PiecePrice = StructuralObject.SetValidValue(value, true, "Zone5PiecePrice");
                this.ReportPropertyChanged("Zone5PiecePrice");
            }
        }
        private string _Zone5PiecePrice;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Zone6PiecePrice
        {
            get
            {
                return this._Zone6PiecePrice;
            }
            set
            {
                // Each zone property follows the same pattern. Adding a zone means adding a
                // property and field with matching attribute flags, plus a matching column in the
                // model.
                this.ReportPropertyChanging("Zone6PiecePrice");
                this._Zone6PiecePrice = StructuralObject.SetValidValue(value, true, "Zone6PiecePrice");
                this.ReportPropertyChanged("Zone6PiecePrice");
            }
        }
        private string _Zone6PiecePrice;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Zone7PiecePrice
        {
            get
            {
                return this._Zone7PiecePrice;
            }
            set
            {
                this.ReportPropertyChanging("Zone7PiecePrice");
                this._Zone7PiecePrice = StructuralObject.SetValidValue(value, true, "Zone7PiecePrice");
                this.ReportPropertyChanged("Zone7PiecePrice");
            }
        }
        private string _Zone7PiecePrice;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Zone8PiecePrice
        {
            get
            {
                return this._Zone8PiecePrice;
            }
            set
            {
                this.ReportPropertyChanging("Zone8PiecePrice");
                this._Zone8PiecePrice = StructuralObject.SetValidValue(value, true, "Zone8PiecePrice");
                this.ReportPropertyChanged("Zone8PiecePrice");
            }
        }
        private string _Zone8PiecePrice;
    
        /// <summary>
        /// Starts the per-pound zone series, which covers only the local zone and zones 1 to 8.
        /// This contrasts with zones 1 to 20 for piece prices.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string LocalZonePoundPrice
        {
            get
            {
                return this._LocalZonePoundPrice;
            }
            set
            {
                this.ReportPropertyChanging("LocalZonePoundPrice");
                this._LocalZonePoundPrice = StructuralObject.SetValidValue(value, true, "LocalZonePoundPrice");
                this.ReportPropertyChanged("LocalZonePoundPrice");
            }
        }
        private string _LocalZonePoundPrice;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Zone1PoundPrice
        {
            get
            {
                return this._Zone1PoundPrice;
            }
            set
            {
                this.ReportPropertyChanging("Zone1PoundPrice");
                this._Zone1PoundPrice = StructuralObject.SetValidValue(value, true, "Zone1PoundPrice");
                this.ReportPropertyChanged("Zone1PoundPrice");
            }
        }
        private string _Zone1PoundPrice;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Zone2PoundPrice
        {
            get
            {
                return this._Zone2PoundPrice;
            }
            set
            {
                this.ReportPropertyChanging("Zone2PoundPrice");
                this._Zone2PoundPrice = StructuralObject.SetValidValue(value, true, "Zone2PoundPrice");
                this.ReportPropertyChanged("Zone2PoundPrice");
            }
        }
        private string _Zone2PoundPrice;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Zone3PoundPrice
        {
            get
            {
                return this._Zone3PoundPrice;
            }
            set
            {
                this.ReportPropertyChanging("Zone3PoundPrice");
                this._Zone3PoundPrice = StructuralObject.SetValidValue(value, true, "Zone3PoundPrice");
                this.ReportPropertyChanged("Zone3PoundPrice");
            }
        }
        private string _Zone3PoundPrice;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Zone4PoundPrice
        {
            get
            {
                return this._Zone4PoundPrice;
            }
            set
            {
                this.ReportPropertyChanging("Zone4PoundPrice");
                // A null assigned here is stored as null, not as an empty string. Readers must
                // handle both null and empty text as separate cases.
                this._Zone4PoundPrice = StructuralObject.SetValidValue(value, true, "Zone4PoundPrice");
                this.ReportPropertyChanged("Zone4PoundPrice");
            }
        }
        private string _Zone4PoundPrice;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Zone5PoundPrice
        {
            get
            {
                return this._Zone5PoundPrice;
            }
            set
            {
                this.ReportPropertyChanging("Zone5PoundPrice");
                this._Zone5PoundPrice = StructuralObject.SetValidValue(value, true, "Zone5PoundPrice");
                this.ReportPropertyChanged("Zone5PoundPrice");
            }
        }
        private string _Zone5PoundPrice;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Zone6PoundPrice
        {
            get
            {
                return this._Zone6PoundPrice;
            }
            set
            {
                this.ReportPropertyChanging("Zone6PoundPrice");
                this._Zone6PoundPrice = StructuralObject.SetValidValue(value, true, "Zone6PoundPrice");
                this.ReportPropertyChanged("Zone6PoundPrice");
            }
        }
        private string _Zone6PoundPrice;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Zone7PoundPrice
        {
            get
            {
                return this._Zone7PoundPrice;
            }
            set
            {
                this.ReportPropertyChanging("Zone7PoundPrice");
                this._Zone7PoundPrice = StructuralObject.SetValidValue(value, true, "Zone7PoundPrice");
                this.ReportPropertyChanged("Zone7PoundPrice");
            }
        }
        private string _Zone7PoundPrice;
    
        /// <summary>
        /// Last per-pound zone property. A pound price for zone 9 or above has no property on this
        /// entity.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Zone8PoundPrice
        {
            get
            {
                return this._Zone8PoundPrice;
            }
            set
            {
                this.ReportPropertyChanging("Zone8PoundPrice");
                this._Zone8PoundPrice = StructuralObject.SetValidValue(value, true, "Zone8PoundPrice");
                this.ReportPropertyChanged("Zone8PoundPrice");
            }
        }
        private string _Zone8PoundPrice;
    
        /// <summary>
        /// Continues the per-piece zone series from Zone8PiecePrice after the pound block.
        /// Declaration order does not affect the mapping, which goes by property name.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Zone9PiecePrice
        {
            get
            {
                return this._Zone9PiecePrice;
            }
            set
            {
                this.ReportPropertyChanging("Zone9PiecePrice");
                this._Zone9PiecePrice = StructuralObject.SetValidValue(value, true, "Zone9PiecePrice");
                this.ReportPropertyChanged("Zone9PiecePrice");
            }
        }
        private string _Zone9PiecePrice;
    
        /// <summary>
        /// Two-digit zone numbers follow the same naming pattern, so a zone number n maps to the
        /// property name Zone{n}PiecePrice for n from 1 to 20.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Zone10PiecePrice
        {
            get
            {
                return this._Zone10PiecePrice;
            }
            set
            {
                this.ReportPropertyChanging("Zone10PiecePrice");
                this._Zone10PiecePrice = StructuralObject.SetValidValue(value, true, "Zone10PiecePrice");
                this.ReportPropertyChanged("Zone10PiecePrice");
            }
        }
        private string _Zone10PiecePrice;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Zone11PiecePrice
        {
            get
            {
                return this._Zone11PiecePrice;
            }
            set
            {
                this.ReportPropertyChanging("Zone11PiecePrice");
                this._Zone11PiecePrice = StructuralObject.SetValidValue(value, true, "Zone11PiecePrice");
                this.ReportPropertyChanged("Zone11PiecePrice");
            }
        }
        private string _Zone11PiecePrice;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Zone12PiecePrice
        {
            get
            {
                return this._Zone12PiecePrice;
            }
            set
            {
                this.ReportPropertyChanging("Zone12PiecePrice");
                this._Zone12PiecePrice = StructuralObject.SetValidValue(value, true, "Zone12PiecePrice");
                this.ReportPropertyChanged("Zone12PiecePrice");
            }
        }
        private string _Zone12PiecePrice;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Zone13PiecePrice
        {
            get
            {
                return this._Zone13PiecePrice;
            }
            set
            {
                this.ReportPropertyChanging("Zone13PiecePrice");
                this._Zone13PiecePrice = StructuralObject.SetValidValue(value, true, "Zone13PiecePrice");
                this.ReportPropertyChanged("Zone13PiecePrice");
            }
        }
        private string _Zone13PiecePrice;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Zone14PiecePrice
        {
            get
            {
                return this._Zone14PiecePrice;
            }
            set
            {
                this.ReportPropertyChanging("Zone14PiecePrice");
                this._Zone14PiecePrice = StructuralObject.SetValidValue(value, true, "Zone14PiecePrice");
                this.ReportPropertyChanged("Zone14PiecePrice");
            }
        }
        private string _Zone14PiecePrice;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Zone15PiecePrice
        {
            get
            {
                return this._Zone15PiecePrice;
            }
            set
            {
                this.ReportPropertyChanging("Zone15PiecePrice");
                this._Zone15PiecePrice = StructuralObject.SetValidValue(value, true, "Zone15PiecePrice");
                this.ReportPropertyChanged("Zone15PiecePrice");
            }
        }
        private string _Zone15PiecePrice;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Zone16PiecePrice
        {
            get
            {
                return this._Zone16PiecePrice;
            }
            set
            {
                this.ReportPropertyChanging("Zone16PiecePrice");
                this._Zone16PiecePrice = StructuralObject.SetValidValue(value, true, "Zone16PiecePrice");
                this.ReportPropertyChanged("Zone16PiecePrice");
            }
        }
        private string _Zone16PiecePrice;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Zone17PiecePrice
        {
            get
            {
                return this._Zone17PiecePrice;
            }
            set
            {
                this.ReportPropertyChanging("Zone17PiecePrice");
                this._Zone17PiecePrice = StructuralObject.SetValidValue(value, true, "Zone17PiecePrice");
                this.ReportPropertyChanged("Zone17PiecePrice");
            }
        }
        private string _Zone17PiecePrice;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Zone18PiecePrice
        {
            get
            {
                return this._Zone18PiecePrice;
            }
            set
            {
                this.ReportPropertyChanging("Zone18PiecePrice");
                this._Zone18PiecePrice = StructuralObject.SetValidValue(value, true, "Zone18PiecePrice");
                this.ReportPropertyChanged("Zone18PiecePrice");
            }
        }
        private string _Zone18PiecePrice;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Zone19PiecePrice
        {
            get
            {
                return this._Zone19PiecePrice;
            }
            set
            {
                this.ReportPropertyChanging("Zone19PiecePrice");
                this._Zone19PiecePrice = StructuralObject.SetValidValue(value, true, "Zone19PiecePrice");
                this.ReportPropertyChanged("Zone19PiecePrice");
            }
        }
        private string _Zone19PiecePrice;
    
        /// <summary>
        /// Highest-numbered zone property on the entity. It is the end of the per-piece series.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Zone20PiecePrice
        {
            get
            {
                return this._Zone20PiecePrice;
            }
            set
            {
                this.ReportPropertyChanging("Zone20PiecePrice");
                this._Zone20PiecePrice = StructuralObject.SetValidValue(value, true, "Zone20PiecePrice");
                this.ReportPropertyChanged("Zone20PiecePrice");
            }
        }
        private string _Zone20PiecePrice;
    
        /// <summary>
        /// Standalone per-pound price string, separate from both the zone series and
        /// BasePoundPrice.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string AdditionalPoundPrice
        {
            get
            {
                return this._AdditionalPoundPrice;
            }
            set
            {
                this.ReportPropertyChanging("AdditionalPoundPrice");
                this._AdditionalPoundPrice = StructuralObject.SetValidValue(value, true, "AdditionalPoundPrice");
                this.ReportPropertyChanged("AdditionalPoundPrice");
            }
        }
        /// <summary>
        /// Last backing field. Like every nullable property here, it stays null until assigned.
        /// </summary>
        private string _AdditionalPoundPrice;

        #endregion

    }
}
