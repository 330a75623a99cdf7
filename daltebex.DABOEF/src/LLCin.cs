/*
 * Defines five Entity Framework entity classes (LLCin, LLCSZ, LLMailAirport, LLOMX and LLState),
 * each mapped by attribute to an entity type of the same name in the "wbDBModel" conceptual model.
 * Each class derives from EntityObject, so its change tracking runs through the base class's
 * ReportPropertyChanging and ReportPropertyChanged calls. Each class has a static factory that
 * builds a detached instance and fills in exactly the properties marked IsNullable=false. Every
 * scalar setter runs the same steps in the same order: the Changing hook, the change report,
 * storage through StructuralObject.SetValidValue, the changed report, then the Changed hook. No
 * class holds a reference to another, so any link between them, such as a shared StateID or
 * ZipCode value, is made outside these types.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace daltebex.DABOEF
{

    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="wbDBModel", Name="LLCin")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class LLCin : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new LLCin object.
        /// </summary>
        /// <param name="lLCinID">Initial value of the LLCinID property.</param>
        /// <param name="digits">Initial value of the Digits property.</param>
        /// <param name="appendZip">Initial value of the AppendZip property.</param>
        /// <param name="isMxd">Initial value of the IsMxd property.</param>
        /// <param name="isZebra">Initial value of the IsZebra property.</param>
        /// <param name="source">Initial value of the Source property.</param>
        /// <param name="logicalMailClassNumber">Initial value of the LogicalMailClassNumber property.</param>
        public static LLCin CreateLLCin(global::System.Int32 lLCinID, global::System.Byte digits, global::System.Byte appendZip, global::System.Byte isMxd, global::System.Byte isZebra, global::System.Int32 source, global::System.Int32 logicalMailClassNumber)
        {
            // Creates the object with the parameterless constructor and then assigns through the
            // public setters rather than the backing fields. Each of the seven assignments
            // therefore runs the full hook-and-report sequence, exactly as a later assignment by
            // calling code would.
            LLCin lLCin = new LLCin();
            // The key goes through its guarded setter, so passing 0, the field's default, changes
            // nothing and fires no hooks. For example, CreateLLCin(0, 1, 0, 0, 0, 5, 2) leaves
            // _LLCinID at 0 without calling OnLLCinIDChanging, while the other six setters still
            // report.
            lLCin.LLCinID = lLCinID;
            // Digits, AppendZip, IsMxd and IsZebra are Byte, so the caller must already hold a
            // value from 0 to 255. A larger int has to be cast before the call, and the setters
            // add no range check of their own.
            lLCin.Digits = digits;
            lLCin.AppendZip = appendZip;
            lLCin.IsMxd = isMxd;
            lLCin.IsZebra = isZebra;
            // Source and LogicalMailClassNumber complete the set of non-nullable members. Every
            // parameter of this factory matches a property whose attribute says IsNullable=false.
            lLCin.Source = source;
            lLCin.LogicalMailClassNumber = logicalMailClassNumber;
            // The string members, DateSource and Concurrency are not parameters, so on the
            // returned object they hold their defaults: null for the strings, the DateTime? and
            // the byte array.
            return lLCin;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 LLCinID
        {
            // The key getter returns the backing field directly, with no validation step on read.
            get
            {
                return _LLCinID;
            }
            set
            {
                // Only the key setters compare against the current value first. Re-assigning the
                // same key therefore raises no hooks and no reports. Entity Framework's tracker
                // refuses key changes on an attached entity, so this guard lets code assign an
                // unchanged key without setting that off.
                if (_LLCinID != value)
                {
                    // The Changing hook runs first and receives the proposed value while _LLCinID
                    // still holds the old one. If an implementation throws here, the field, the
                    // tracker and the Changed hook are all left untouched.
                    OnLLCinIDChanging(value);
                    // The literal "LLCinID" names the member to the base class. Renaming the
                    // property therefore means editing this string and the ones passed to
                    // SetValidValue and ReportPropertyChanged as well.
                    ReportPropertyChanging("LLCinID");
                    // The Int32 overload of SetValidValue takes no nullability flag, because a
                    // value type cannot be null.
                    _LLCinID = StructuralObject.SetValidValue(value, "LLCinID");
                    // The changed report comes after the store, so listeners that read LLCinID
                    // during this notification see the new value.
                    ReportPropertyChanged("LLCinID");
                    // The Changed hook runs last, after both reports, when the new key is already
                    // in place.
                    OnLLCinIDChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for the key. It is 0 until the factory or a caller assigns it.
        /// </summary>
        private global::System.Int32 _LLCinID;
        /// <summary>
        /// These are partial method declarations. If no other part of this partial class implements
        /// them, the calls in the setter do nothing and their arguments are not evaluated.
        /// </summary>
        partial void OnLLCinIDChanging(global::System.Int32 value);
        partial void OnLLCinIDChanged();


        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CinCode
        {
            get
            {
                return _CinCode;
            }
            set
            {
                // Unlike the key, this setter has no equality guard. Setting CinCode to "A" twice
                // produces two full Changing/Changed sequences, even though the second leaves the
                // value as it was.
                OnCinCodeChanging(value);
                ReportPropertyChanging("CinCode");
                // The true argument is the nullability flag and matches IsNullable=true in the
                // attribute, so assigning null is accepted and stored as null.
                _CinCode = StructuralObject.SetValidValue(value, true, "CinCode");
                ReportPropertyChanged("CinCode");
                OnCinCodeChanged();
            }
        }
        /// <summary>
        /// Stays null until assigned, because the factory never sets it.
        /// </summary>
        private global::System.String _CinCode;
        partial void OnCinCodeChanging(global::System.String value);
        partial void OnCinCodeChanged();


        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LogicalMailClass
        {
            get
            {
                return _LogicalMailClass;
            }
            set
            {
                OnLogicalMailClassChanging(value);
                ReportPropertyChanging("LogicalMailClass");
                // LogicalMailClass (text) and LogicalMailClassNumber (Int32) are stored
                // independently. Assigning one never updates the other, so any agreement between
                // the two has to be kept by the calling code.
                _LogicalMailClass = StructuralObject.SetValidValue(value, true, "LogicalMailClass");
                ReportPropertyChanged("LogicalMailClass");
                OnLogicalMailClassChanged();
            }
        }
        private global::System.String _LogicalMailClass;
        partial void OnLogicalMailClassChanging(global::System.String value);
        partial void OnLogicalMailClassChanged();


        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LogicalMailType
        {
            get
            {
                return _LogicalMailType;
            }
            set
            {
                OnLogicalMailTypeChanging(value);
                ReportPropertyChanging("LogicalMailType");
                // Same pattern as the other nullable strings: no guard, and null is accepted
                // because the flag is true.
                _LogicalMailType = StructuralObject.SetValidValue(value, true, "LogicalMailType");
                ReportPropertyChanged("LogicalMailType");
                OnLogicalMailTypeChanged();
            }
        }
        private global::System.String _LogicalMailType;
        partial void OnLogicalMailTypeChanging(global::System.String value);
        partial void OnLogicalMailTypeChanged();


        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LogicalMailSortation
        {
            get
            {
                return _LogicalMailSortation;
            }
            set
            {
                OnLogicalMailSortationChanging(value);
                ReportPropertyChanging("LogicalMailSortation");
                // The setter keeps no length or format rule. Any string, including an empty one,
                // is stored as given.
                _LogicalMailSortation = StructuralObject.SetValidValue(value, true, "LogicalMailSortation");
                ReportPropertyChanged("LogicalMailSortation");
                OnLogicalMailSortationChanged();
            }
        }
        private global::System.String _LogicalMailSortation;
        partial void OnLogicalMailSortationChanging(global::System.String value);
        partial void OnLogicalMailSortationChanged();


        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LogicalMailSubType
        {
            get
            {
                return _LogicalMailSubType;
            }
            set
            {
                OnLogicalMailSubTypeChanging(value);
                ReportPropertyChanging("LogicalMailSubType");
                // Same unguarded sequence. Hooks and reports fire on every assignment, whether or
                // not the value differs.
                _LogicalMailSubType = StructuralObject.SetValidValue(value, true, "LogicalMailSubType");
                ReportPropertyChanged("LogicalMailSubType");
                OnLogicalMailSubTypeChanged();
            }
        }
        private global::System.String _LogicalMailSubType;
        partial void OnLogicalMailSubTypeChanging(global::System.String value);
        partial void OnLogicalMailSubTypeChanged();


        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LogicalMailPalletCode
        {
            get
            {
                return _LogicalMailPalletCode;
            }
            set
            {
                OnLogicalMailPalletCodeChanging(value);
                ReportPropertyChanging("LogicalMailPalletCode");
                // The pallet code is a free-form string here. Nothing in the setter restricts its
                // content.
                _LogicalMailPalletCode = StructuralObject.SetValidValue(value, true, "LogicalMailPalletCode");
                ReportPropertyChanged("LogicalMailPalletCode");
                OnLogicalMailPalletCodeChanged();
            }
        }
        private global::System.String _LogicalMailPalletCode;
        partial void OnLogicalMailPalletCodeChanging(global::System.String value);
        partial void OnLogicalMailPalletCodeChanged();


        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String USPSLLCSZRecType
        {
            get
            {
                return _USPSLLCSZRecType;
            }
            set
            {
                OnUSPSLLCSZRecTypeChanging(value);
                ReportPropertyChanging("USPSLLCSZRecType");
                // The literal "USPSLLCSZRecType" must match the property name, as with every other
                // setter in this file.
                _USPSLLCSZRecType = StructuralObject.SetValidValue(value, true, "USPSLLCSZRecType");
                ReportPropertyChanged("USPSLLCSZRecType");
                OnUSPSLLCSZRecTypeChanged();
            }
        }
        private global::System.String _USPSLLCSZRecType;
        partial void OnUSPSLLCSZRecTypeChanging(global::System.String value);
        partial void OnUSPSLLCSZRecTypeChanged();


        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte Digits
        {
            // Digits is non-nullable in the model but, unlike the key, has no equality guard. The
            // factory always assigns it, so a new instance goes through one full report for it
            // even when the value is 0.
            get
            {
                return _Digits;
            }
            set
            {
                OnDigitsChanging(value);
                ReportPropertyChanging("Digits");
                // The Byte overload of SetValidValue takes no nullability flag. The type itself
                // limits the value to 0 through 255.
                _Digits = StructuralObject.SetValidValue(value, "Digits");
                ReportPropertyChanged("Digits");
                OnDigitsChanged();
            }
        }
        private global::System.Byte _Digits;
        partial void OnDigitsChanging(global::System.Byte value);
        partial void OnDigitsChanged();


        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Contents
        {
            get
            {
                return _Contents;
            }
            set
            {
                OnContentsChanging(value);
                ReportPropertyChanging("Contents");
                // Contents accepts null, because the nullability flag is true.
                _Contents = StructuralObject.SetValidValue(value, true, "Contents");
                ReportPropertyChanged("Contents");
                OnContentsChanged();
            }
        }
        private global::System.String _Contents;
        partial void OnContentsChanging(global::System.String value);
        partial void OnContentsChanged();


        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PCode
        {
            get
            {
                return _PCode;
            }
            set
            {
                OnPCodeChanging(value);
                ReportPropertyChanging("PCode");
                // PCode follows the same nullable-string pattern as the other text members of this
                // class.
                _PCode = StructuralObject.SetValidValue(value, true, "PCode");
                ReportPropertyChanged("PCode");
                OnPCodeChanged();
            }
        }
        private global::System.String _PCode;
        partial void OnPCodeChanging(global::System.String value);
        partial void OnPCodeChanged();


        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte AppendZip
        {
            get
            {
                return _AppendZip;
            }
            set
            {
                // AppendZip is a Byte rather than a bool, so values other than 0 and 1 are
                // accepted. For example, assigning 2 is stored as 2, with no conversion.
                OnAppendZipChanging(value);
                ReportPropertyChanging("AppendZip");
                _AppendZip = StructuralObject.SetValidValue(value, "AppendZip");
                ReportPropertyChanged("AppendZip");
                OnAppendZipChanged();
            }
        }
        private global::System.Byte _AppendZip;
        partial void OnAppendZipChanging(global::System.Byte value);
        partial void OnAppendZipChanged();


        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte IsMxd
        {
            get
            {
                return _IsMxd;
            }
            set
            {
                // IsMxd, like AppendZip and IsZebra, is stored as a raw byte. The setter does not
                // collapse non-zero values to one.
                OnIsMxdChanging(value);
                ReportPropertyChanging("IsMxd");
                _IsMxd = StructuralObject.SetValidValue(value, "IsMxd");
                ReportPropertyChanged("IsMxd");
                OnIsMxdChanged();
            }
        }
        private global::System.Byte _IsMxd;
        partial void OnIsMxdChanging(global::System.Byte value);
        partial void OnIsMxdChanged();


        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte IsZebra
        {
            get
            {
                return _IsZebra;
            }
            set
            {
                // Same Byte pattern: non-nullable, unguarded, and any byte value is kept as given.
                OnIsZebraChanging(value);
                ReportPropertyChanging("IsZebra");
                _IsZebra = StructuralObject.SetValidValue(value, "IsZebra");
                ReportPropertyChanged("IsZebra");
                OnIsZebraChanged();
            }
        }
        private global::System.Byte _IsZebra;
        partial void OnIsZebraChanging(global::System.Byte value);
        partial void OnIsZebraChanged();


        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FootNote
        {
            get
            {
                return _FootNote;
            }
            set
            {
                OnFootNoteChanging(value);
                ReportPropertyChanging("FootNote");
                // FootNote may be null. Assigning null reports a change exactly as assigning text
                // would.
                _FootNote = StructuralObject.SetValidValue(value, true, "FootNote");
                ReportPropertyChanged("FootNote");
                OnFootNoteChanged();
            }
        }
        private global::System.String _FootNote;
        partial void OnFootNoteChanging(global::System.String value);
        partial void OnFootNoteChanged();


        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String VendorCode
        {
            get
            {
                return _VendorCode;
            }
            set
            {
                OnVendorCodeChanging(value);
                ReportPropertyChanging("VendorCode");
                // VendorCode uses the nullable-string overload, like the other text members.
                _VendorCode = StructuralObject.SetValidValue(value, true, "VendorCode");
                ReportPropertyChanged("VendorCode");
                OnVendorCodeChanged();
            }
        }
        private global::System.String _VendorCode;
        partial void OnVendorCodeChanging(global::System.String value);
        partial void OnVendorCodeChanged();


        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DMM
        {
            get
            {
                return _DMM;
            }
            set
            {
                OnDMMChanging(value);
                ReportPropertyChanging("DMM");
                // DMM is stored unvalidated, like the other nullable strings.
                _DMM = StructuralObject.SetValidValue(value, true, "DMM");
                ReportPropertyChanged("DMM");
                OnDMMChanged();
            }
        }
        private global::System.String _DMM;
        partial void OnDMMChanging(global::System.String value);
        partial void OnDMMChanged();


        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Source
        {
            get
            {
                return _Source;
            }
            set
            {
                OnSourceChanging(value);
                ReportPropertyChanging("Source");
                // Source is a non-nullable Int32 set by the factory. Negative values pass through
                // unchanged because the setter checks nothing beyond the type.
                _Source = StructuralObject.SetValidValue(value, "Source");
                ReportPropertyChanged("Source");
                OnSourceChanged();
            }
        }
        private global::System.Int32 _Source;
        partial void OnSourceChanging(global::System.Int32 value);
        partial void OnSourceChanged();


        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DateSource
        {
            get
            {
                return _DateSource;
            }
            set
            {
                OnDateSourceChanging(value);
                ReportPropertyChanging("DateSource");
                // DateSource is Nullable<DateTime>. The overload used takes no flag because the
                // nullable type itself carries the null case, and assigning null clears the stored
                // date.
                _DateSource = StructuralObject.SetValidValue(value, "DateSource");
                ReportPropertyChanged("DateSource");
                OnDateSourceChanged();
            }
        }
        private Nullable<global::System.DateTime> _DateSource;
        partial void OnDateSourceChanging(Nullable<global::System.DateTime> value);
        partial void OnDateSourceChanged();


        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LLVersion
        {
            get
            {
                return _LLVersion;
            }
            set
            {
                OnLLVersionChanging(value);
                ReportPropertyChanging("LLVersion");
                // LLVersion is a nullable string. Each of the five classes declares its own
                // LLVersion with the same setter pattern.
                _LLVersion = StructuralObject.SetValidValue(value, true, "LLVersion");
                ReportPropertyChanged("LLVersion");
                OnLLVersionChanged();
            }
        }
        private global::System.String _LLVersion;
        partial void OnLLVersionChanging(global::System.String value);
        partial void OnLLVersionChanged();


        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] Concurrency
        {
            get
            {
                // Unlike every other getter, this one passes the array through
                // StructuralObject.GetValidValue instead of returning the field as is.
                return StructuralObject.GetValidValue(_Concurrency);
            }
            set
            {
                OnConcurrencyChanging(value);
                ReportPropertyChanging("Concurrency");
                // The setter only sees whole-array assignments. Changing elements inside the array
                // returned by the getter bypasses this code, so no change is reported for such
                // edits.
                _Concurrency = StructuralObject.SetValidValue(value, true, "Concurrency");
                ReportPropertyChanged("Concurrency");
                OnConcurrencyChanged();
            }
        }
        /// <summary>
        /// Null until assigned. The factory leaves it unset.
        /// </summary>
        private global::System.Byte[] _Concurrency;
        partial void OnConcurrencyChanging(global::System.Byte[] value);
        partial void OnConcurrencyChanged();


        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 LogicalMailClassNumber
        {
            get
            {
                return _LogicalMailClassNumber;
            }
            set
            {
                OnLogicalMailClassNumberChanging(value);
                ReportPropertyChanging("LogicalMailClassNumber");
                // LogicalMailClassNumber is non-nullable and set by the factory. Like the other
                // non-key members, it reports on every assignment.
                _LogicalMailClassNumber = StructuralObject.SetValidValue(value, "LogicalMailClassNumber");
                ReportPropertyChanged("LogicalMailClassNumber");
                OnLogicalMailClassNumberChanged();
            }
        }
        private global::System.Int32 _LogicalMailClassNumber;
        partial void OnLogicalMailClassNumberChanging(global::System.Int32 value);
        partial void OnLogicalMailClassNumberChanged();

        #endregion

    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="wbDBModel", Name="LLCSZ")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class LLCSZ : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new LLCSZ object.
        /// </summary>
        /// <param name="lLCSZID">Initial value of the LLCSZID property.</param>
        /// <param name="source">Initial value of the Source property.</param>
        public static LLCSZ CreateLLCSZ(global::System.Int32 lLCSZID, global::System.Int32 source)
        {
            // LLCSZ has only two non-nullable members, the key and Source, so the factory takes
            // just those two values.
            LLCSZ lLCSZ = new LLCSZ();
            // Passing 0 for the key skips that setter's sequence entirely, because of the equality
            // guard, just as in CreateLLCin.
            lLCSZ.LLCSZID = lLCSZID;
            lLCSZ.Source = source;
            // Every string member, DateSource and Concurrency remain null on the returned object.
            return lLCSZ;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 LLCSZID
        {
            get
            {
                return _LLCSZID;
            }
            set
            {
                // The equality guard applies only to the key. Assigning the current LLCSZID fires
                // nothing, while any different value runs the full sequence.
                if (_LLCSZID != value)
                {
                    // The Changing hook sees the new key before the field is overwritten, so it
                    // can compare the old and new values.
                    OnLLCSZIDChanging(value);
                    ReportPropertyChanging("LLCSZID");
                    // The Int32 overload stores the value as given. Any int, including negative
                    // ones, is accepted.
                    _LLCSZID = StructuralObject.SetValidValue(value, "LLCSZID");
                    ReportPropertyChanged("LLCSZID");
                    OnLLCSZIDChanged();
                }
            }
        }
        private global::System.Int32 _LLCSZID;
        partial void OnLLCSZIDChanging(global::System.Int32 value);
        partial void OnLLCSZIDChanged();


        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RecType
        {
            get
            {
                return _RecType;
            }
            set
            {
                OnRecTypeChanging(value);
                ReportPropertyChanging("RecType");
                // RecType is a nullable string with no guard, so repeated identical assignments
                // are still reported.
                _RecType = StructuralObject.SetValidValue(value, true, "RecType");
                ReportPropertyChanged("RecType");
                OnRecTypeChanged();
            }
        }
        private global::System.String _RecType;
        partial void OnRecTypeChanging(global::System.String value);
        partial void OnRecTypeChanged();


        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ZipKey
        {
            get
            {
                return _ZipKey;
            }
            set
            {
                OnZipKeyChanging(value);
                ReportPropertyChanging("ZipKey");
                // ZipKey is stored as text, so its exact characters are kept, leading zeros
                // included.
                _ZipKey = StructuralObject.SetValidValue(value, true, "ZipKey");
                ReportPropertyChanged("ZipKey");
                OnZipKeyChanged();
            }
        }
        private global::System.String _ZipKey;
        partial void OnZipKeyChanging(global::System.String value);
        partial void OnZipKeyChanged();


        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NameCity
        {
            get
            {
                return _NameCity;
            }
            set
            {
                OnNameCityChanging(value);
                ReportPropertyChanging("NameCity");
                // NameCity follows the same nullable-string sequence: hook, report, store, report,
                // hook.
                _NameCity = StructuralObject.SetValidValue(value, true, "NameCity");
                ReportPropertyChanged("NameCity");
                OnNameCityChanged();
            }
        }
        private global::System.String _NameCity;
        partial void OnNameCityChanging(global::System.String value);
        partial void OnNameCityChanged();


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
                // StateID here is a plain string column. No navigation property ties it to
                // LLState, which keys on an Int64 LLStateID.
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
                // ZipCode is a string rather than a number, so a value such as "01234" keeps its
                // leading zero.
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
        public global::System.String ZipTag
        {
            get
            {
                return _ZipTag;
            }
            set
            {
                OnZipTagChanging(value);
                ReportPropertyChanging("ZipTag");
                // ZipTag accepts null and any text.
                _ZipTag = StructuralObject.SetValidValue(value, true, "ZipTag");
                ReportPropertyChanged("ZipTag");
                OnZipTagChanged();
            }
        }
        private global::System.String _ZipTag;
        partial void OnZipTagChanging(global::System.String value);
        partial void OnZipTagChanged();


        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Condition
        {
            get
            {
                return _Condition;
            }
            set
            {
                OnConditionChanging(value);
                ReportPropertyChanging("Condition");
                // Condition is stored without validation, like the other text members.
                _Condition = StructuralObject.SetValidValue(value, true, "Condition");
                ReportPropertyChanged("Condition");
                OnConditionChanged();
            }
        }
        private global::System.String _Condition;
        partial void OnConditionChanging(global::System.String value);
        partial void OnConditionChanged();


        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Source
        {
            get
            {
                return _Source;
            }
            set
            {
                OnSourceChanging(value);
                ReportPropertyChanging("Source");
                // Source is required by the factory but, once set, can be changed freely by later
                // assignments.
                _Source = StructuralObject.SetValidValue(value, "Source");
                ReportPropertyChanged("Source");
                OnSourceChanged();
            }
        }
        private global::System.Int32 _Source;
        partial void OnSourceChanging(global::System.Int32 value);
        partial void OnSourceChanged();


        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DateSource
        {
            get
            {
                return _DateSource;
            }
            set
            {
                OnDateSourceChanging(value);
                ReportPropertyChanging("DateSource");
                // Assigning null to DateSource is allowed and reported like any other change.
                _DateSource = StructuralObject.SetValidValue(value, "DateSource");
                ReportPropertyChanged("DateSource");
                OnDateSourceChanged();
            }
        }
        private Nullable<global::System.DateTime> _DateSource;
        partial void OnDateSourceChanging(Nullable<global::System.DateTime> value);
        partial void OnDateSourceChanged();


        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] Concurrency
        {
            get
            {
                // As in LLCin, the array getter goes through GetValidValue rather than returning
                // the field directly.
                return StructuralObject.GetValidValue(_Concurrency);
            }
            set
            {
                OnConcurrencyChanging(value);
                ReportPropertyChanging("Concurrency");
                // Only replacing the whole array is tracked here. In-place edits to its elements
                // are not seen by this setter.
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
        public global::System.String LLVersion
        {
            get
            {
                return _LLVersion;
            }
            set
            {
                OnLLVersionChanging(value);
                ReportPropertyChanging("LLVersion");
                // LLVersion sits after Concurrency in this class, but the order of declaration
                // does not affect how either property behaves.
                _LLVersion = StructuralObject.SetValidValue(value, true, "LLVersion");
                ReportPropertyChanged("LLVersion");
                OnLLVersionChanged();
            }
        }
        private global::System.String _LLVersion;
        partial void OnLLVersionChanging(global::System.String value);
        partial void OnLLVersionChanged();

        #endregion

    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="wbDBModel", Name="LLMailAirport")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class LLMailAirport : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new LLMailAirport object.
        /// </summary>
        /// <param name="lLMailAirportID">Initial value of the LLMailAirportID property.</param>
        public static LLMailAirport CreateLLMailAirport(global::System.Int32 lLMailAirportID)
        {
            // LLMailAirport has only its key as a non-nullable member, so this factory takes a
            // single argument.
            LLMailAirport lLMailAirport = new LLMailAirport();
            // As with the other factories, 0 leaves the key at its default without any
            // notification, because the setter is guarded.
            lLMailAirport.LLMailAirportID = lLMailAirportID;
            return lLMailAirport;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 LLMailAirportID
        {
            get
            {
                return _LLMailAirportID;
            }
            set
            {
                // The guard here matches the other keys: an unchanged LLMailAirportID is a no-op.
                if (_LLMailAirportID != value)
                {
                    OnLLMailAirportIDChanging(value);
                    ReportPropertyChanging("LLMailAirportID");
                    // Stores the Int32 key only after the Changing hook and the change report have
                    // run.
                    _LLMailAirportID = StructuralObject.SetValidValue(value, "LLMailAirportID");
                    ReportPropertyChanged("LLMailAirportID");
                    OnLLMailAirportIDChanged();
                }
            }
        }
        private global::System.Int32 _LLMailAirportID;
        partial void OnLLMailAirportIDChanging(global::System.Int32 value);
        partial void OnLLMailAirportIDChanged();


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
                // ZipCode is a nullable string, so it keeps its exact text and may be null on a
                // new instance.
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
        public global::System.String AirportCode
        {
            get
            {
                return _AirportCode;
            }
            set
            {
                OnAirportCodeChanging(value);
                ReportPropertyChanging("AirportCode");
                // AirportCode has no format check. The setter stores whatever string it is given.
                _AirportCode = StructuralObject.SetValidValue(value, true, "AirportCode");
                ReportPropertyChanged("AirportCode");
                OnAirportCodeChanged();
            }
        }
        private global::System.String _AirportCode;
        partial void OnAirportCodeChanging(global::System.String value);
        partial void OnAirportCodeChanged();


        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LLVersion
        {
            get
            {
                return _LLVersion;
            }
            set
            {
                OnLLVersionChanging(value);
                ReportPropertyChanging("LLVersion");
                // LLVersion follows the same unguarded nullable-string pattern as in the other
                // classes.
                _LLVersion = StructuralObject.SetValidValue(value, true, "LLVersion");
                ReportPropertyChanged("LLVersion");
                OnLLVersionChanged();
            }
        }
        private global::System.String _LLVersion;
        partial void OnLLVersionChanging(global::System.String value);
        partial void OnLLVersionChanged();


        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] Concurrency
        {
            get
            {
                // The array getter routes through GetValidValue, as in the other four classes.
                return StructuralObject.GetValidValue(_Concurrency);
            }
            set
            {
                OnConcurrencyChanging(value);
                ReportPropertyChanging("Concurrency");
                // Assigning null is permitted because the nullability flag is true.
                _Concurrency = StructuralObject.SetValidValue(value, true, "Concurrency");
                ReportPropertyChanged("Concurrency");
                OnConcurrencyChanged();
            }
        }
        private global::System.Byte[] _Concurrency;
        partial void OnConcurrencyChanging(global::System.Byte[] value);
        partial void OnConcurrencyChanged();

        #endregion

    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="wbDBModel", Name="LLOMX")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class LLOMX : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new LLOMX object.
        /// </summary>
        /// <param name="lLOMXID">Initial value of the LLOMXID property.</param>
        /// <param name="source">Initial value of the Source property.</param>
        public static LLOMX CreateLLOMX(global::System.Int32 lLOMXID, global::System.Int32 source)
        {
            // LLOMX requires the key and Source, the two members marked IsNullable=false.
            LLOMX lLOMX = new LLOMX();
            lLOMX.LLOMXID = lLOMXID;
            // Source has no guard, so the factory always reports it, even when the value is 0.
            lLOMX.Source = source;
            return lLOMX;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 LLOMXID
        {
            get
            {
                return _LLOMXID;
            }
            set
            {
                // The key guard again makes re-assigning the current LLOMXID a no-op.
                if (_LLOMXID != value)
                {
                    OnLLOMXIDChanging(value);
                    ReportPropertyChanging("LLOMXID");
                    // The key is stored after both the hook and the change report have seen the
                    // proposed value.
                    _LLOMXID = StructuralObject.SetValidValue(value, "LLOMXID");
                    ReportPropertyChanged("LLOMXID");
                    OnLLOMXIDChanged();
                }
            }
        }
        private global::System.Int32 _LLOMXID;
        partial void OnLLOMXIDChanging(global::System.Int32 value);
        partial void OnLLOMXIDChanged();


        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RecType
        {
            get
            {
                return _RecType;
            }
            set
            {
                OnRecTypeChanging(value);
                ReportPropertyChanging("RecType");
                // RecType is a nullable string and is not tied to the RecType of LLCSZ. Each class
                // stores its own value.
                _RecType = StructuralObject.SetValidValue(value, true, "RecType");
                ReportPropertyChanged("RecType");
                OnRecTypeChanged();
            }
        }
        private global::System.String _RecType;
        partial void OnRecTypeChanging(global::System.String value);
        partial void OnRecTypeChanged();


        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String OriginEntryZip
        {
            get
            {
                return _OriginEntryZip;
            }
            set
            {
                OnOriginEntryZipChanging(value);
                ReportPropertyChanging("OriginEntryZip");
                // OriginEntryZip is kept as text, so leading zeros and any non-digit characters
                // are preserved.
                _OriginEntryZip = StructuralObject.SetValidValue(value, true, "OriginEntryZip");
                ReportPropertyChanged("OriginEntryZip");
                OnOriginEntryZipChanged();
            }
        }
        private global::System.String _OriginEntryZip;
        partial void OnOriginEntryZipChanging(global::System.String value);
        partial void OnOriginEntryZipChanged();


        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DestZipBitMap
        {
            get
            {
                return _DestZipBitMap;
            }
            set
            {
                OnDestZipBitMapChanging(value);
                ReportPropertyChanging("DestZipBitMap");
                // DestZipBitMap is a nullable string. The setter neither parses nor checks its
                // content.
                _DestZipBitMap = StructuralObject.SetValidValue(value, true, "DestZipBitMap");
                ReportPropertyChanged("DestZipBitMap");
                OnDestZipBitMapChanged();
            }
        }
        private global::System.String _DestZipBitMap;
        partial void OnDestZipBitMapChanging(global::System.String value);
        partial void OnDestZipBitMapChanged();


        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NameCity
        {
            get
            {
                return _NameCity;
            }
            set
            {
                OnNameCityChanging(value);
                ReportPropertyChanging("NameCity");
                // NameCity uses the same pattern as the other text members.
                _NameCity = StructuralObject.SetValidValue(value, true, "NameCity");
                ReportPropertyChanged("NameCity");
                OnNameCityChanged();
            }
        }
        private global::System.String _NameCity;
        partial void OnNameCityChanging(global::System.String value);
        partial void OnNameCityChanged();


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
                // StateID is a free string, with no reference to an LLState instance.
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
                // ZipCode is stored as text, just as it is in LLCSZ and LLMailAirport.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Source
        {
            get
            {
                return _Source;
            }
            set
            {
                OnSourceChanging(value);
                ReportPropertyChanging("Source");
                // Source is non-nullable and is reported on every assignment, even when unchanged.
                _Source = StructuralObject.SetValidValue(value, "Source");
                ReportPropertyChanged("Source");
                OnSourceChanged();
            }
        }
        private global::System.Int32 _Source;
        partial void OnSourceChanging(global::System.Int32 value);
        partial void OnSourceChanged();


        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DateSource
        {
            get
            {
                return _DateSource;
            }
            set
            {
                OnDateSourceChanging(value);
                ReportPropertyChanging("DateSource");
                // A null DateSource is valid and clears any earlier date.
                _DateSource = StructuralObject.SetValidValue(value, "DateSource");
                ReportPropertyChanged("DateSource");
                OnDateSourceChanged();
            }
        }
        private Nullable<global::System.DateTime> _DateSource;
        partial void OnDateSourceChanging(Nullable<global::System.DateTime> value);
        partial void OnDateSourceChanged();


        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LLVersion
        {
            get
            {
                return _LLVersion;
            }
            set
            {
                OnLLVersionChanging(value);
                ReportPropertyChanging("LLVersion");
                // LLVersion accepts null, because the nullability flag is true.
                _LLVersion = StructuralObject.SetValidValue(value, true, "LLVersion");
                ReportPropertyChanged("LLVersion");
                OnLLVersionChanged();
            }
        }
        private global::System.String _LLVersion;
        partial void OnLLVersionChanging(global::System.String value);
        partial void OnLLVersionChanged();


        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] Concurrency
        {
            get
            {
                // Reads of Concurrency pass through GetValidValue, unlike the plain-field getters
                // above.
                return StructuralObject.GetValidValue(_Concurrency);
            }
            set
            {
                OnConcurrencyChanging(value);
                ReportPropertyChanging("Concurrency");
                // Only whole-array replacement goes through this setter and is reported.
                _Concurrency = StructuralObject.SetValidValue(value, true, "Concurrency");
                ReportPropertyChanged("Concurrency");
                OnConcurrencyChanged();
            }
        }
        private global::System.Byte[] _Concurrency;
        partial void OnConcurrencyChanging(global::System.Byte[] value);
        partial void OnConcurrencyChanged();

        #endregion

    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="wbDBModel", Name="LLState")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class LLState : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new LLState object.
        /// </summary>
        /// <param name="lLStateID">Initial value of the LLStateID property.</param>
        public static LLState CreateLLState(global::System.Int64 lLStateID)
        {
            // LLState is the only class here whose key is Int64 rather than Int32. The factory and
            // the setter use the long type all the way through.
            LLState lLState = new LLState();
            // Passing 0L leaves the key at its default and fires no hooks, because of the guard.
            lLState.LLStateID = lLStateID;
            return lLState;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 LLStateID
        {
            get
            {
                return _LLStateID;
            }
            set
            {
                // The equality guard compares 64-bit values. An identical key causes no hooks and
                // no reports.
                if (_LLStateID != value)
                {
                    OnLLStateIDChanging(value);
                    ReportPropertyChanging("LLStateID");
                    // The Int64 overload of SetValidValue takes no nullability flag, because the
                    // key cannot be null.
                    _LLStateID = StructuralObject.SetValidValue(value, "LLStateID");
                    ReportPropertyChanged("LLStateID");
                    OnLLStateIDChanged();
                }
            }
        }
        private global::System.Int64 _LLStateID;
        partial void OnLLStateIDChanging(global::System.Int64 value);
        partial void OnLLStateIDChanged();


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
                // StateID is a nullable string separate from the numeric key. Two LLState rows may
                // carry the same StateID, since nothing here enforces uniqueness.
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
        public global::System.String NameState
        {
            get
            {
                return _NameState;
            }
            set
            {
                OnNameStateChanging(value);
                ReportPropertyChanging("NameState");
                // NameState is free text, stored unvalidated and possibly null.
                _NameState = StructuralObject.SetValidValue(value, true, "NameState");
                ReportPropertyChanged("NameState");
                OnNameStateChanged();
            }
        }
        private global::System.String _NameState;
        partial void OnNameStateChanging(global::System.String value);
        partial void OnNameStateChanged();


        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LLVersion
        {
            get
            {
                return _LLVersion;
            }
            set
            {
                OnLLVersionChanging(value);
                ReportPropertyChanging("LLVersion");
                // LLVersion has the same nullable, unguarded setter as in the other entities.
                _LLVersion = StructuralObject.SetValidValue(value, true, "LLVersion");
                ReportPropertyChanged("LLVersion");
                OnLLVersionChanged();
            }
        }
        private global::System.String _LLVersion;
        partial void OnLLVersionChanging(global::System.String value);
        partial void OnLLVersionChanged();


        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] Concurrency
        {
            get
            {
                // The Concurrency getter uses GetValidValue, matching the other four classes.
                return StructuralObject.GetValidValue(_Concurrency);
            }
            set
            {
                OnConcurrencyChanging(value);
                ReportPropertyChanging("Concurrency");
                // Replacing the array is reported. Editing its elements in place is not.
                _Concurrency = StructuralObject.SetValidValue(value, true, "Concurrency");
                ReportPropertyChanged("Concurrency");
                OnConcurrencyChanged();
            }
        }
        private global::System.Byte[] _Concurrency;
        partial void OnConcurrencyChanging(global::System.Byte[] value);
        partial void OnConcurrencyChanged();
        #endregion

    
    }

    #endregion

    
}
