/*
 * Declares two Entity Framework ObjectContext entity classes mapped to the wbDBModel conceptual
 * model, plus a static range check for IMB sequence numbers. Each scalar property setter runs the
 * same five steps in order: a partial Changing hook, ReportPropertyChanging,
 * StructuralObject.SetValidValue, ReportPropertyChanged and a partial Changed hook. The two key
 * properties run these steps only when the new value differs. The static Create methods fill in
 * the non-nullable columns through those setters and leave the nullable ones at their defaults.
 * ValidateSequenceNumberCore compares a sequence number with the constants above, using the IMB
 * type and the trimmed length of a mailer ID. MDSMDistributionList adds an enum view and a change
 * event on top of its boolean ListType column.
 */
namespace daltebex.DABOEF
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Data.Objects.SqlClient;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [EdmEntityTypeAttribute(NamespaceName="wbDBModel", Name="IMBM")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class IMBM : EntityObject
    {
        #region Constants

        /// <summary>
        /// Maximum value allowed for an IMBM with a 6-digit serial number.
        /// </summary>
        public const long MAX_IMTL_6DIGIT = 99999999; // 8 9s

        /// <summary>
        /// Maximum value allowed for an IMBM with a 6-digit serial number, minus 100,000.
        /// </summary>
        public const long MAX_IMTL_6DIGIT_HYBRIDOFFSET = 100000;

        /// <summary>
        /// Maximum value allowed for an IMBM with a 9-digit serial number.
        /// </summary>
        public const long MAX_IMTL_9DIGIT = MAX_IMTL_6DIGIT_HYBRIDOFFSET - 1; // 5 9s

        /// <summary>
        /// Maximum value allowed for an IMBM with a 9-digit serial number, minus 10,000.
        /// </summary>
        public const long MAX_IMTL_9DIGIT_HYBRIDOFFSET = (MAX_IMTL_9DIGIT + 1) / 10;

        /// <summary>
        /// Maximum value of 6-digit serial number for IMBC Barcodes.
        /// </summary>
        public const long MAX_IMCL_6DIGIT = 4738381338321617846;

        /// <summary>
        /// Maximum value of 6-digit serial number for IMBC Barcodes, minus 1,000,000.
        /// </summary>
        public const long MAX_IMCL_6DIGIT_HYBRIDOFFSET = 1000000;

        /// <summary>
        /// Maximum value of 9-digit serial number for IMBC Barcodes.
        /// </summary>
        public const long MAX_IMCL_9DIGIT = 101559956668415;

        /// <summary>
        /// Maximum value of 9-digit serial number for IMBC Barcodes, minus 1,000,000.
        /// </summary>
        public const long MAX_IMCL_9DIGIT_HYBRIDOFFSET = 1000000;

        #endregion Constants


        #region Enums
        /// <summary>
        /// Types of IMBs supported.
        /// </summary>
        public enum IMBTypes
        {
            #region constants
            /// <summary> Use just until datatype is set </summary>
            None = 0,
            /// <summary> Intelligent Mail Tray Label </summary>
            IMTL = 1,
            /// <summary> Intelligent Mail Container Label </summary>
            IMCL = 2,
            /// <summary>
            /// MinValue and MaxValue reuse the values of IMTL and IMCL, so the range 1 to 2 covers
            /// exactly the real label types and leaves None (0) outside it; because the names share
            /// values, a cast from 1 may format as either IMTL or MinValue.
            /// </summary>
            MinValue = 1,
            MaxValue = 2
            #endregion constants
        };

        /// <summary>
        /// These values are kept as plain ints in the ProcessStatus property; nothing in this class
        /// converts between the enum and that int, so callers cast.
        /// </summary>
        public enum ProcessStatuses
        {
            /// <summary>
            /// Zero is the default of an int field, so a new IMBM reads as None until ProcessStatus
            /// is assigned.
            /// </summary>
            None = 0,
            /// <summary> Not actually in use... </summary>
            NotInUse = 1,
            /// <summary> imbm is brand new </summary>
            ImportedbyTMS = 2,
            /// <summary> whenever a job is deleted. </summary>
            JobDeleted = 3,
            /// <summary> whenever a job is canceled. </summary>
            JobCanceled = 4,
            /// <summary> Job was Closed </summary>
            JobClosed = 5,

            /// <summary>
            /// Unlike IMBTypes, this range starts at None, so a range check against
            /// MinValue..MaxValue accepts 0 through 5.
            /// </summary>
            MinValue = None,
            MaxValue = JobClosed

        }
        #endregion Enums


        #region Code Generated Stuff

        /// <summary>
        /// Returns true when sequenceNumber does not exceed the limit for the given IMB type and
        /// mailer ID length, and false when it does. Only IMTL (1) and IMCL (2) are handled; any
        /// other imbType throws instead of returning false. The mailer ID is trimmed and then only
        /// its length is read, never its characters.
        /// </summary>
        public static bool ValidateSequenceNumberCore(long sequenceNumber, string uspsMailerID, int imbType)
        {
            // The initial false is replaced by true in both handled cases before any limit test,
            // so a false result can only come from a limit being exceeded.
            bool toReturn = false;

            // The parameter is an int rather than IMBTypes, so the cases compare against the enum
            // constants cast to int; this matches the int-typed IMBType property.
            switch (imbType)
            {
                // IMTL, value 1.
                case (int)IMBM.IMBTypes.IMTL:
                    // Set true first, so mailer IDs whose trimmed length is neither 6 nor 9 pass
                    // with any sequence number, even a negative one; for example, a 7-character ID
                    // returns true.
                    toReturn = true;
                    // Trim drops surrounding whitespace, so " 123456 " counts as 6 characters; a
                    // null mailer ID fails here with a NullReferenceException before any limit is
                    // checked.
                    switch (uspsMailerID.Trim().Length)
                    {
                        case 6:
                            // The test is strictly greater-than, so the limit itself passes: with
                            // a 6-character ID, 99,999,999 returns true and 100,000,000 returns
                            // false.
                            if (sequenceNumber > MAX_IMTL_6DIGIT)
                            {
                                toReturn = false;
                            }
                            break;

                        case 9:
                            // The 9-character limit is one below MAX_IMTL_6DIGIT_HYBRIDOFFSET:
                            // 99,999 returns true and 100,000 returns false.
                            if (sequenceNumber > MAX_IMTL_9DIGIT)
                            {
                                toReturn = false;
                            }
                            break;
                    }
                    break;
                // IMCL, value 2; the structure matches the IMTL branch, but the limits come from
                // the MAX_IMCL constants.
                case (int)IMBM.IMBTypes.IMCL:
                    toReturn = true;
                    switch (uspsMailerID.Trim().Length)
                    {
                        case 6:
                            // This uses the same strict comparison as the IMTL branch, so a value
                            // equal to MAX_IMCL_6DIGIT passes.
                            if (sequenceNumber > MAX_IMCL_6DIGIT)
                            {
                                toReturn = false;
                            }
                            break;

                        case 9:
                            // With a 9-character ID, MAX_IMCL_9DIGIT is the largest value that
                            // passes; one above it returns false.
                            if (sequenceNumber > MAX_IMCL_9DIGIT)
                            {
                                toReturn = false;
                            }
                            break;
                    }
                    break;

                // This catches None (0) and every int outside 1 and 2, so callers must handle an
                // ArgumentException and cannot rely on a false result for a bad type.
                default:
                    // The message is built from a resource string in MsgX.GeneralResources, so its
                    // wording depends on that resource and its culture.
                    throw new ArgumentException("Sequence Number " + MsgX.GeneralResources.ErrorInvalidValue +
                                                " for IMBType.");
            }

            // The result depends only on the arguments and the constants, and nothing on the
            // instance is read or changed, which is why the method can be static.
            return toReturn;
        }

        /// <summary>
        /// Create a new IMBM object.
        /// </summary>
        /// <param name="iMBMID">Initial value of the IMBMID property.</param>
        /// <param name="namesID">Initial value of the NamesID property.</param>
        /// <param name="uSPSMailerID">Initial value of the USPSMailerID property.</param>
        /// <param name="iMBType">Initial value of the IMBType property.</param>
        /// <param name="jobID">Initial value of the JobID property.</param>
        /// <param name="jobNumber">Initial value of the JobNumber property.</param>
        /// <param name="sequenceNumber">Initial value of the SequenceNumber property.</param>
        /// <param name="siteID">Initial value of the SiteID property.</param>
        /// <param name="claSysID">Initial value of the ClaSysID property.</param>
        /// <param name="containerID">Initial value of the ContainerID property.</param>
        /// <param name="isSibling">Initial value of the IsSibling property.</param>
        /// <param name="siblingParentContainerID">Initial value of the SiblingParentContainerID property.</param>
        /// <param name="processStatus">Initial value of the ProcessStatus property.</param>
        /// <param name="isSNDuplicate">Initial value of the IsSNDuplicate property.</param>
        public static IMBM CreateIMBM(long iMBMID, int namesID, string uSPSMailerID, int iMBType, int jobID, string jobNumber, long sequenceNumber, int siteID, int claSysID, int containerID, byte isSibling, int siblingParentContainerID, int processStatus, bool isSNDuplicate)
        {
            // A fresh entity starts with all fields at their defaults; every assignment below goes
            // through a property setter, so each one raises the change-reporting calls and partial
            // hooks.
            IMBM iMBM = new IMBM();
            // The key setter skips its body when the value equals the current field, which is 0 on
            // a new object, so passing 0 raises no notifications and leaves the key at 0.
            iMBM.IMBMID = iMBMID;
            iMBM.NamesID = namesID;
            // USPSMailerID and JobNumber are stored through the non-nullable SetValidValue
            // overload, so a null argument raises an exception here and no object is returned.
            iMBM.USPSMailerID = uSPSMailerID;
            // Any int is accepted; ValidateSequenceNumberCore is not called, so an unsupported
            // type or an out-of-range SequenceNumber can still be created.
            iMBM.IMBType = iMBType;
            iMBM.JobID = jobID;
            iMBM.JobNumber = jobNumber;
            iMBM.SequenceNumber = sequenceNumber;
            iMBM.SiteID = siteID;
            iMBM.ClaSysID = claSysID;
            iMBM.ContainerID = containerID;
            // IsSibling is a byte, not a bool, so any value from 0 to 255 is stored as given.
            iMBM.IsSibling = isSibling;
            iMBM.SiblingParentContainerID = siblingParentContainerID;
            iMBM.ProcessStatus = processStatus;
            // Nullable columns such as DateOfMailing, ClassOfMail, the barcodes and the label
            // lines are not parameters and stay null on the returned object.
            iMBM.IsSNDuplicate = isSNDuplicate;        
            // The entity is returned detached; attaching it to a context is left to the caller.
            return iMBM;
        }
        #endregion Code Generated Stuff

        #region Primitive Properties
    
        /// <summary>
        /// This is the entity key and cannot be null; the setter below is the only one in IMBM that
        /// compares with the current value first.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public long IMBMID
        {
            get
            {
                return _IMBMID;
            }
            set
            {
                // Assigning the same key again does nothing, so no Changing or Changed
                // notification is raised.
                if (_IMBMID != value)
                {
                    this.OnIMBMIDChanging(value);
                    this.ReportPropertyChanging("IMBMID");
                    // For a non-nullable value type, SetValidValue hands back the value it was
                    // given.
                    _IMBMID = StructuralObject.SetValidValue(value, "IMBMID");
                    this.ReportPropertyChanged("IMBMID");
                    this.OnIMBMIDChanged();
                }
            }
        }
        /// <summary>
        /// A backing field assigned only through the setter, so the change-reporting calls wrap
        /// every write.
        /// </summary>
        private long _IMBMID;
        /// <summary>
        /// A partial method with no implementing declaration is a no-op, so these hooks cost
        /// nothing unless another part of the partial class defines them; Changing sees the new
        /// value before it is stored.
        /// </summary>
        partial void OnIMBMIDChanging(long value);
        partial void OnIMBMIDChanged();
    
        /// <summary>
        /// This property has no equality guard, so assigning the value it already holds still
        /// reports a change and runs both hooks.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int NamesID
        {
            get
            {
                return _NamesID;
            }
            set
            {
                this.OnNamesIDChanging(value);
                // ReportPropertyChanging must come before the field write so that change tracking
                // can capture the old value; moving it after the assignment would record the new
                // value as the original.
                this.ReportPropertyChanging("NamesID");
                _NamesID = StructuralObject.SetValidValue(value, "NamesID");
                // ReportPropertyChanged must follow the write; the Changed hook runs last, so it
                // sees the stored value.
                this.ReportPropertyChanged("NamesID");
                this.OnNamesIDChanged();
            }
        }
        private int _NamesID;
        partial void OnNamesIDChanging(int value);
        partial void OnNamesIDChanged();
    
        /// <summary>
        /// This string cannot be null. Its trimmed length, 6 or 9, chooses the limit in
        /// ValidateSequenceNumberCore, but this setter checks neither the length nor the sequence
        /// number.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string USPSMailerID
        {
            get
            {
                return _USPSMailerID;
            }
            set
            {
                this.OnUSPSMailerIDChanging(value);
                this.ReportPropertyChanging("USPSMailerID");
                // The false flag makes SetValidValue reject null with an exception, and the
                // exception stops the setter before ReportPropertyChanged is called.
                _USPSMailerID = StructuralObject.SetValidValue(value, false, "USPSMailerID");
                this.ReportPropertyChanged("USPSMailerID");
                this.OnUSPSMailerIDChanged();
            }
        }
        private string _USPSMailerID;
        partial void OnUSPSMailerIDChanging(string value);
        partial void OnUSPSMailerIDChanged();
    
        /// <summary>
        /// This int is meant to hold an IMBTypes value, but the setter accepts any int, including 0
        /// and other values that ValidateSequenceNumberCore rejects.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int IMBType
        {
            get
            {
                return _IMBType;
            }
            set
            {
                this.OnIMBTypeChanging(value);
                this.ReportPropertyChanging("IMBType");
                _IMBType = StructuralObject.SetValidValue(value, "IMBType");
                this.ReportPropertyChanged("IMBType");
                this.OnIMBTypeChanged();
            }
        }
        private int _IMBType;
        partial void OnIMBTypeChanging(int value);
        partial void OnIMBTypeChanged();
    
        /// <summary>
        /// A nullable DateTime that CreateIMBM does not set, so it stays null until a caller
        /// assigns it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DateOfMailing
        {
            get
            {
                return _DateOfMailing;
            }
            set
            {
                this.OnDateOfMailingChanging(value);
                this.ReportPropertyChanging("DateOfMailing");
                _DateOfMailing = StructuralObject.SetValidValue(value, "DateOfMailing");
                this.ReportPropertyChanged("DateOfMailing");
                this.OnDateOfMailingChanged();
            }
        }
        private Nullable<global::System.DateTime> _DateOfMailing;
        partial void OnDateOfMailingChanging(Nullable<global::System.DateTime> value);
        partial void OnDateOfMailingChanged();
    
        /// <summary>
        /// A nullable string; the true flag passed to SetValidValue lets null through.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ClassOfMail
        {
            get
            {
                return _ClassOfMail;
            }
            set
            {
                this.OnClassOfMailChanging(value);
                this.ReportPropertyChanging("ClassOfMail");
                _ClassOfMail = StructuralObject.SetValidValue(value, true, "ClassOfMail");
                this.ReportPropertyChanged("ClassOfMail");
                this.OnClassOfMailChanged();
            }
        }
        private string _ClassOfMail;
        partial void OnClassOfMailChanging(string value);
        partial void OnClassOfMailChanged();
    
        /// <summary>
        /// A non-nullable int set by CreateIMBM; nothing in this class checks it against JobNumber.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int JobID
        {
            get
            {
                return _JobID;
            }
            set
            {
                this.OnJobIDChanging(value);
                this.ReportPropertyChanging("JobID");
                _JobID = StructuralObject.SetValidValue(value, "JobID");
                this.ReportPropertyChanged("JobID");
                this.OnJobIDChanged();
            }
        }
        private int _JobID;
        partial void OnJobIDChanging(int value);
        partial void OnJobIDChanged();
    
        /// <summary>
        /// The job number is kept as a non-nullable string next to the int JobID, and null is
        /// rejected in the setter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string JobNumber
        {
            get
            {
                return _JobNumber;
            }
            set
            {
                this.OnJobNumberChanging(value);
                this.ReportPropertyChanging("JobNumber");
                _JobNumber = StructuralObject.SetValidValue(value, false, "JobNumber");
                this.ReportPropertyChanged("JobNumber");
                this.OnJobNumberChanged();
            }
        }
        private string _JobNumber;
        partial void OnJobNumberChanging(string value);
        partial void OnJobNumberChanged();
    
        /// <summary>
        /// The setter stores any long; checking it against the IMB limits needs a separate call to
        /// ValidateSequenceNumberCore with SequenceNumber, USPSMailerID and IMBType.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public long SequenceNumber
        {
            get
            {
                return _SequenceNumber;
            }
            set
            {
                this.OnSequenceNumberChanging(value);
                this.ReportPropertyChanging("SequenceNumber");
                _SequenceNumber = StructuralObject.SetValidValue(value, "SequenceNumber");
                this.ReportPropertyChanged("SequenceNumber");
                this.OnSequenceNumberChanged();
            }
        }
        private long _SequenceNumber;
        partial void OnSequenceNumberChanging(long value);
        partial void OnSequenceNumberChanged();
    
        /// <summary>
        /// A nullable timestamp; no code in this class fills it in when the entity is created.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DateTimeAdded
        {
            get
            {
                return _DateTimeAdded;
            }
            set
            {
                this.OnDateTimeAddedChanging(value);
                this.ReportPropertyChanging("DateTimeAdded");
                _DateTimeAdded = StructuralObject.SetValidValue(value, "DateTimeAdded");
                this.ReportPropertyChanged("DateTimeAdded");
                this.OnDateTimeAddedChanged();
            }
        }
        private Nullable<global::System.DateTime> _DateTimeAdded;
        partial void OnDateTimeAddedChanging(Nullable<global::System.DateTime> value);
        partial void OnDateTimeAddedChanged();
    
        /// <summary>
        /// This is also left null by CreateIMBM, and no setter here updates it when other
        /// properties change.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DateTimeUpdated
        {
            get
            {
                return _DateTimeUpdated;
            }
            set
            {
                this.OnDateTimeUpdatedChanging(value);
                this.ReportPropertyChanging("DateTimeUpdated");
                _DateTimeUpdated = StructuralObject.SetValidValue(value, "DateTimeUpdated");
                this.ReportPropertyChanged("DateTimeUpdated");
                this.OnDateTimeUpdatedChanged();
            }
        }
        private Nullable<global::System.DateTime> _DateTimeUpdated;
        partial void OnDateTimeUpdatedChanging(Nullable<global::System.DateTime> value);
        partial void OnDateTimeUpdatedChanged();
    
        /// <summary>
        /// A non-nullable int set by CreateIMBM.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int SiteID
        {
            get
            {
                return _SiteID;
            }
            set
            {
                this.OnSiteIDChanging(value);
                this.ReportPropertyChanging("SiteID");
                _SiteID = StructuralObject.SetValidValue(value, "SiteID");
                this.ReportPropertyChanged("SiteID");
                this.OnSiteIDChanged();
            }
        }
        private int _SiteID;
        partial void OnSiteIDChanging(int value);
        partial void OnSiteIDChanged();
    
        /// <summary>
        /// A nullable byte array read through StructuralObject.GetValidValue, unlike the other
        /// getters, which return their field directly.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public byte[] Concurrency
        {
            get
            {
                return StructuralObject.GetValidValue(_Concurrency);
            }
            set
            {
                this.OnConcurrencyChanging(value);
                this.ReportPropertyChanging("Concurrency");
                // The true flag allows null, so a new entity can hold no value here until one is
                // loaded or assigned.
                _Concurrency = StructuralObject.SetValidValue(value, true, "Concurrency");
                this.ReportPropertyChanged("Concurrency");
                this.OnConcurrencyChanged();
            }
        }
        private byte[] _Concurrency;
        partial void OnConcurrencyChanging(byte[] value);
        partial void OnConcurrencyChanged();
    
        /// <summary>
        /// A non-nullable int that CreateIMBM requires.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int ClaSysID
        {
            get
            {
                return _ClaSysID;
            }
            set
            {
                this.OnClaSysIDChanging(value);
                this.ReportPropertyChanging("ClaSysID");
                _ClaSysID = StructuralObject.SetValidValue(value, "ClaSysID");
                this.ReportPropertyChanged("ClaSysID");
                this.OnClaSysIDChanged();
            }
        }
        private int _ClaSysID;
        partial void OnClaSysIDChanging(int value);
        partial void OnClaSysIDChanged();
    
        /// <summary>
        /// A non-nullable int container key; the string DisplayContainerID is kept separately and
        /// is not derived from it here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int ContainerID
        {
            get
            {
                return _ContainerID;
            }
            set
            {
                this.OnContainerIDChanging(value);
                this.ReportPropertyChanging("ContainerID");
                _ContainerID = StructuralObject.SetValidValue(value, "ContainerID");
                this.ReportPropertyChanged("ContainerID");
                this.OnContainerIDChanged();
            }
        }
        private int _ContainerID;
        partial void OnContainerIDChanging(int value);
        partial void OnContainerIDChanged();
    
        /// <summary>
        /// A nullable barcode string; nothing in this class builds it from SequenceNumber or
        /// USPSMailerID.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string IMB24Barcode
        {
            get
            {
                return _IMB24Barcode;
            }
            set
            {
                this.OnIMB24BarcodeChanging(value);
                this.ReportPropertyChanging("IMB24Barcode");
                _IMB24Barcode = StructuralObject.SetValidValue(value, true, "IMB24Barcode");
                this.ReportPropertyChanged("IMB24Barcode");
                this.OnIMB24BarcodeChanged();
            }
        }
        private string _IMB24Barcode;
        partial void OnIMB24BarcodeChanging(string value);
        partial void OnIMB24BarcodeChanged();
    
        /// <summary>
        /// A second nullable barcode string, stored independently of IMB24Barcode.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string BeforeIMB10Barcode
        {
            get
            {
                return _BeforeIMB10Barcode;
            }
            set
            {
                this.OnBeforeIMB10BarcodeChanging(value);
                this.ReportPropertyChanging("BeforeIMB10Barcode");
                _BeforeIMB10Barcode = StructuralObject.SetValidValue(value, true, "BeforeIMB10Barcode");
                this.ReportPropertyChanged("BeforeIMB10Barcode");
                this.OnBeforeIMB10BarcodeChanged();
            }
        }
        private string _BeforeIMB10Barcode;
        partial void OnBeforeIMB10BarcodeChanging(string value);
        partial void OnBeforeIMB10BarcodeChanged();
    
        /// <summary>
        /// Stored as a byte, so code that treats it as a flag has to choose which byte values count
        /// as true.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte IsSibling
        {
            get
            {
                return _IsSibling;
            }
            set
            {
                this.OnIsSiblingChanging(value);
                this.ReportPropertyChanging("IsSibling");
                _IsSibling = StructuralObject.SetValidValue(value, "IsSibling");
                this.ReportPropertyChanged("IsSibling");
                this.OnIsSiblingChanged();
            }
        }
        private byte _IsSibling;
        partial void OnIsSiblingChanging(byte value);
        partial void OnIsSiblingChanged();
    
        /// <summary>
        /// The parent barcode may be null, while SiblingParentContainerID below cannot be, so an
        /// entity always carries some parent container int, 0 by default.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string SiblingParentIMB24Barcode
        {
            get
            {
                return _SiblingParentIMB24Barcode;
            }
            set
            {
                this.OnSiblingParentIMB24BarcodeChanging(value);
                this.ReportPropertyChanging("SiblingParentIMB24Barcode");
                _SiblingParentIMB24Barcode = StructuralObject.SetValidValue(value, true, "SiblingParentIMB24Barcode");
                this.ReportPropertyChanged("SiblingParentIMB24Barcode");
                this.OnSiblingParentIMB24BarcodeChanged();
            }
        }
        private string _SiblingParentIMB24Barcode;
        partial void OnSiblingParentIMB24BarcodeChanging(string value);
        partial void OnSiblingParentIMB24BarcodeChanged();
    
        /// <summary>
        /// This non-nullable int is required by CreateIMBM whatever value IsSibling has.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int SiblingParentContainerID
        {
            get
            {
                return _SiblingParentContainerID;
            }
            set
            {
                this.OnSiblingParentContainerIDChanging(value);
                this.ReportPropertyChanging("SiblingParentContainerID");
                _SiblingParentContainerID = StructuralObject.SetValidValue(value, "SiblingParentContainerID");
                this.ReportPropertyChanged("SiblingParentContainerID");
                this.OnSiblingParentContainerIDChanged();
            }
        }
        private int _SiblingParentContainerID;
        partial void OnSiblingParentContainerIDChanging(int value);
        partial void OnSiblingParentContainerIDChanged();
    
        /// <summary>
        /// Holds a ProcessStatuses value as an int; the setter does not check the 0 to 5 range.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int ProcessStatus
        {
            get
            {
                return _ProcessStatus;
            }
            set
            {
                this.OnProcessStatusChanging(value);
                this.ReportPropertyChanging("ProcessStatus");
                _ProcessStatus = StructuralObject.SetValidValue(value, "ProcessStatus");
                this.ReportPropertyChanged("ProcessStatus");
                this.OnProcessStatusChanged();
            }
        }
        private int _ProcessStatus;
        partial void OnProcessStatusChanging(int value);
        partial void OnProcessStatusChanged();
    
        /// <summary>
        /// A non-nullable bool that callers set; no code in this class decides whether a sequence
        /// number is duplicated.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool IsSNDuplicate
        {
            get
            {
                return _IsSNDuplicate;
            }
            set
            {
                this.OnIsSNDuplicateChanging(value);
                this.ReportPropertyChanging("IsSNDuplicate");
                _IsSNDuplicate = StructuralObject.SetValidValue(value, "IsSNDuplicate");
                this.ReportPropertyChanged("IsSNDuplicate");
                this.OnIsSNDuplicateChanged();
            }
        }
        private bool _IsSNDuplicate;
        partial void OnIsSNDuplicateChanging(bool value);
        partial void OnIsSNDuplicateChanged();
    
        /// <summary>
        /// A nullable label text line; it and the following label and destination strings all use
        /// the null-allowing SetValidValue overload.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string LabelDestLine1
        {
            get
            {
                return _LabelDestLine1;
            }
            set
            {
                this.OnLabelDestLine1Changing(value);
                this.ReportPropertyChanging("LabelDestLine1");
                _LabelDestLine1 = StructuralObject.SetValidValue(value, true, "LabelDestLine1");
                this.ReportPropertyChanged("LabelDestLine1");
                this.OnLabelDestLine1Changed();
            }
        }
        private string _LabelDestLine1;
        partial void OnLabelDestLine1Changing(string value);
        partial void OnLabelDestLine1Changed();
    
        /// <summary>
        /// The second destination line, which is independent of the first and may be null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string LabelDestLine2
        {
            get
            {
                return _LabelDestLine2;
            }
            set
            {
                this.OnLabelDestLine2Changing(value);
                this.ReportPropertyChanging("LabelDestLine2");
                _LabelDestLine2 = StructuralObject.SetValidValue(value, true, "LabelDestLine2");
                this.ReportPropertyChanged("LabelDestLine2");
                this.OnLabelDestLine2Changed();
            }
        }
        private string _LabelDestLine2;
        partial void OnLabelDestLine2Changing(string value);
        partial void OnLabelDestLine2Changed();
    
        /// <summary>
        /// A nullable content line for the label.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string LabelContentLine1
        {
            get
            {
                return _LabelContentLine1;
            }
            set
            {
                this.OnLabelContentLine1Changing(value);
                this.ReportPropertyChanging("LabelContentLine1");
                _LabelContentLine1 = StructuralObject.SetValidValue(value, true, "LabelContentLine1");
                this.ReportPropertyChanged("LabelContentLine1");
                this.OnLabelContentLine1Changed();
            }
        }
        private string _LabelContentLine1;
        partial void OnLabelContentLine1Changing(string value);
        partial void OnLabelContentLine1Changed();
    
        /// <summary>
        /// A nullable second content line.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string LabelContentLine2
        {
            get
            {
                return _LabelContentLine2;
            }
            set
            {
                this.OnLabelContentLine2Changing(value);
                this.ReportPropertyChanging("LabelContentLine2");
                _LabelContentLine2 = StructuralObject.SetValidValue(value, true, "LabelContentLine2");
                this.ReportPropertyChanged("LabelContentLine2");
                this.OnLabelContentLine2Changed();
            }
        }
        private string _LabelContentLine2;
        partial void OnLabelContentLine2Changing(string value);
        partial void OnLabelContentLine2Changed();
    
        /// <summary>
        /// A nullable string that CreateIMBM leaves unset.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string EntryOriginPoint
        {
            get
            {
                return _EntryOriginPoint;
            }
            set
            {
                this.OnEntryOriginPointChanging(value);
                this.ReportPropertyChanging("EntryOriginPoint");
                _EntryOriginPoint = StructuralObject.SetValidValue(value, true, "EntryOriginPoint");
                this.ReportPropertyChanged("EntryOriginPoint");
                this.OnEntryOriginPointChanged();
            }
        }
        private string _EntryOriginPoint;
        partial void OnEntryOriginPointChanging(string value);
        partial void OnEntryOriginPointChanged();
    
        /// <summary>
        /// A nullable user-defined label line.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string LabelUserLine1
        {
            get
            {
                return _LabelUserLine1;
            }
            set
            {
                this.OnLabelUserLine1Changing(value);
                this.ReportPropertyChanging("LabelUserLine1");
                _LabelUserLine1 = StructuralObject.SetValidValue(value, true, "LabelUserLine1");
                this.ReportPropertyChanged("LabelUserLine1");
                this.OnLabelUserLine1Changed();
            }
        }
        private string _LabelUserLine1;
        partial void OnLabelUserLine1Changing(string value);
        partial void OnLabelUserLine1Changed();
    
        /// <summary>
        /// The second user line, which is also nullable.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string LabelUserLine2
        {
            get
            {
                return _LabelUserLine2;
            }
            set
            {
                this.OnLabelUserLine2Changing(value);
                this.ReportPropertyChanging("LabelUserLine2");
                _LabelUserLine2 = StructuralObject.SetValidValue(value, true, "LabelUserLine2");
                this.ReportPropertyChanged("LabelUserLine2");
                this.OnLabelUserLine2Changed();
            }
        }
        private string _LabelUserLine2;
        partial void OnLabelUserLine2Changing(string value);
        partial void OnLabelUserLine2Changed();
    
        /// <summary>
        /// A nullable code string for the container label.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ContainerLabelCINCode
        {
            get
            {
                return _ContainerLabelCINCode;
            }
            set
            {
                this.OnContainerLabelCINCodeChanging(value);
                this.ReportPropertyChanging("ContainerLabelCINCode");
                _ContainerLabelCINCode = StructuralObject.SetValidValue(value, true, "ContainerLabelCINCode");
                this.ReportPropertyChanged("ContainerLabelCINCode");
                this.OnContainerLabelCINCodeChanged();
            }
        }
        private string _ContainerLabelCINCode;
        partial void OnContainerLabelCINCodeChanging(string value);
        partial void OnContainerLabelCINCodeChanged();
    
        /// <summary>
        /// A nullable string; the class gives it no fixed set of values.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Source
        {
            get
            {
                return _Source;
            }
            set
            {
                this.OnSourceChanging(value);
                this.ReportPropertyChanging("Source");
                _Source = StructuralObject.SetValidValue(value, true, "Source");
                this.ReportPropertyChanged("Source");
                this.OnSourceChanged();
            }
        }
        private string _Source;
        partial void OnSourceChanging(string value);
        partial void OnSourceChanged();
    
        /// <summary>
        /// A nullable string, unlike the int JobID; the two are not linked in this class.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string OriginalJobID
        {
            get
            {
                return _OriginalJobID;
            }
            set
            {
                this.OnOriginalJobIDChanging(value);
                this.ReportPropertyChanging("OriginalJobID");
                _OriginalJobID = StructuralObject.SetValidValue(value, true, "OriginalJobID");
                this.ReportPropertyChanged("OriginalJobID");
                this.OnOriginalJobIDChanged();
            }
        }
        private string _OriginalJobID;
        partial void OnOriginalJobIDChanging(string value);
        partial void OnOriginalJobIDChanged();
    
        /// <summary>
        /// A nullable zip string; no format is enforced by the setter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ContainerDestZip
        {
            get
            {
                return _ContainerDestZip;
            }
            set
            {
                this.OnContainerDestZipChanging(value);
                this.ReportPropertyChanging("ContainerDestZip");
                _ContainerDestZip = StructuralObject.SetValidValue(value, true, "ContainerDestZip");
                this.ReportPropertyChanged("ContainerDestZip");
                this.OnContainerDestZipChanged();
            }
        }
        private string _ContainerDestZip;
        partial void OnContainerDestZipChanging(string value);
        partial void OnContainerDestZipChanged();
    
        /// <summary>
        /// A nullable string shown alongside the int ContainerID; neither one is derived from the
        /// other here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string DisplayContainerID
        {
            get
            {
                return _DisplayContainerID;
            }
            set
            {
                this.OnDisplayContainerIDChanging(value);
                this.ReportPropertyChanging("DisplayContainerID");
                _DisplayContainerID = StructuralObject.SetValidValue(value, true, "DisplayContainerID");
                this.ReportPropertyChanged("DisplayContainerID");
                this.OnDisplayContainerIDChanged();
            }
        }
        private string _DisplayContainerID;
        partial void OnDisplayContainerIDChanging(string value);
        partial void OnDisplayContainerIDChanged();
    
        /// <summary>
        /// A nullable string kept apart from IMBType; it is not checked against it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ContainerType
        {
            get
            {
                return _ContainerType;
            }
            set
            {
                this.OnContainerTypeChanging(value);
                this.ReportPropertyChanging("ContainerType");
                _ContainerType = StructuralObject.SetValidValue(value, true, "ContainerType");
                this.ReportPropertyChanged("ContainerType");
                this.OnContainerTypeChanged();
            }
        }
        private string _ContainerType;
        partial void OnContainerTypeChanging(string value);
        partial void OnContainerTypeChanged();
    
        /// <summary>
        /// A nullable string with no enum behind it in this class.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string TrayPreparationType
        {
            get
            {
                return _TrayPreparationType;
            }
            set
            {
                this.OnTrayPreparationTypeChanging(value);
                this.ReportPropertyChanging("TrayPreparationType");
                _TrayPreparationType = StructuralObject.SetValidValue(value, true, "TrayPreparationType");
                this.ReportPropertyChanged("TrayPreparationType");
                this.OnTrayPreparationTypeChanged();
            }
        }
        private string _TrayPreparationType;
        partial void OnTrayPreparationTypeChanging(string value);
        partial void OnTrayPreparationTypeChanged();
    
        /// <summary>
        /// A nullable string and the last scalar column of IMBM; this class defines no navigation
        /// properties.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string LocaleKey
        {
            get
            {
                return _LocaleKey;
            }
            set
            {
                this.OnLocaleKeyChanging(value);
                this.ReportPropertyChanging("LocaleKey");
                _LocaleKey = StructuralObject.SetValidValue(value, true, "LocaleKey");
                this.ReportPropertyChanged("LocaleKey");
                this.OnLocaleKeyChanged();
            }
        }
        private string _LocaleKey;
        partial void OnLocaleKeyChanging(string value);
        partial void OnLocaleKeyChanged();

        #endregion
    }
    
    [EdmEntityTypeAttribute(NamespaceName="wbDBModel", Name="MDSMDistributionList")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class MDSMDistributionList : EntityObject
    {
        #region Code Generated Stuff

        /// <summary>
        /// An enum view over the boolean ListType column: true maps to Monitor and false maps to
        /// Impersonate. It has no backing field of its own, so reading it after a direct ListType
        /// assignment reflects that assignment.
        /// </summary>
        public daltebex.Helpers.Notifications.DistributionListType DLType
        {
            // Comparing the bool with true gives the same result as testing it directly, since
            // ListType is a non-nullable bool.
            get => ListType == true ? daltebex.Helpers.Notifications.DistributionListType.Monitor : daltebex.Helpers.Notifications.DistributionListType.Impersonate;
            set
            {
                // Only Monitor stores true; every other value, including an undefined value cast
                // from an int, stores false and reads back as Impersonate.
                ListType = value == daltebex.Helpers.Notifications.DistributionListType.Monitor; 
                // The event fires on every assignment, even when the value is unchanged, and only
                // after ListType has already run its own change reporting; the null-conditional
                // call skips it when no handler is attached.
                ListTypeChanged?.Invoke(this, new EventArgs());
            }
        }
        /// <summary>
        /// The DLType setter raises this event; assigning ListType directly, as
        /// CreateMDSMDistributionList does, does not raise it.
        /// </summary>
        public event EventHandler ListTypeChanged;

        /// <summary>
        /// Create a new MDSMDistributionList object.
        /// </summary>
        /// <param name="mDSMDistributionListID">Initial value of the MDSMDistributionListID property.</param>
        /// <param name="listType">Initial value of the ListType property.</param>
        /// <param name="siteID">Initial value of the SiteID property.</param>
        /// <param name="useForReceiptWarnings">Initial value of the UseForReceiptWarnings property.</param>
        /// <param name="eDocSubmitterCRID">Initial value of the EDocSubmitterCRID property.</param>
        public static MDSMDistributionList CreateMDSMDistributionList(long mDSMDistributionListID, bool listType, int siteID, bool useForReceiptWarnings, string eDocSubmitterCRID)
        {
            // As with CreateIMBM, each field is set through its setter, so change reporting runs
            // for every assignment.
            MDSMDistributionList mDSMDistributionList = new MDSMDistributionList();
            mDSMDistributionList.MDSMDistributionListID = mDSMDistributionListID;
            // This assigns the bool property directly, so subscribers to ListTypeChanged are not
            // notified, although none can be attached yet on a fresh object.
            mDSMDistributionList.ListType = listType;
            mDSMDistributionList.SiteID = siteID;
            mDSMDistributionList.UseForReceiptWarnings = useForReceiptWarnings;
            // EDocSubmitterCRID is stored through the non-nullable overload, so a null argument
            // raises an exception and the list is not returned.
            mDSMDistributionList.EDocSubmitterCRID = eDocSubmitterCRID;
            // ListName and the two timestamps are not parameters and stay null.
            return mDSMDistributionList;
        }
        #endregion Code Generated Stuff

        #region Primitive Properties
    
        /// <summary>
        /// The entity key; as with IMBMID, the setter does nothing when the value equals the
        /// current one.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public long MDSMDistributionListID
        {
            get
            {
                return _MDSMDistributionListID;
            }
            set
            {
                // The guard keeps a repeated key assignment from raising Changing or Changed
                // notifications.
                if (_MDSMDistributionListID != value)
                {
                    this.OnMDSMDistributionListIDChanging(value);
                    this.ReportPropertyChanging("MDSMDistributionListID");
                    _MDSMDistributionListID = StructuralObject.SetValidValue(value, "MDSMDistributionListID");
                    this.ReportPropertyChanged("MDSMDistributionListID");
                    this.OnMDSMDistributionListIDChanged();
                }
            }
        }
        private long _MDSMDistributionListID;
        partial void OnMDSMDistributionListIDChanging(long value);
        partial void OnMDSMDistributionListIDChanged();
    
        /// <summary>
        /// A nullable name, and the only optional string on the list.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ListName
        {
            get
            {
                return _ListName;
            }
            set
            {
                this.OnListNameChanging(value);
                this.ReportPropertyChanging("ListName");
                _ListName = StructuralObject.SetValidValue(value, true, "ListName");
                this.ReportPropertyChanged("ListName");
                this.OnListNameChanged();
            }
        }
        private string _ListName;
        partial void OnListNameChanging(string value);
        partial void OnListNameChanged();
    
        /// <summary>
        /// A non-nullable bool that is the stored form of DLType; writing it here bypasses the
        /// ListTypeChanged event.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool ListType
        {
            get
            {
                return _ListType;
            }
            set
            {
                // The partial Changing hook runs before change reporting, as in every other
                // setter.
                this.OnListTypeChanging(value);
                this.ReportPropertyChanging("ListType");
                _ListType = StructuralObject.SetValidValue(value, "ListType");
                this.ReportPropertyChanged("ListType");
                this.OnListTypeChanged();
            }
        }
        private bool _ListType;
        partial void OnListTypeChanging(bool value);
        partial void OnListTypeChanged();
    
        /// <summary>
        /// A nullable timestamp that CreateMDSMDistributionList does not set.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DateTimeAdded
        {
            get
            {
                return _DateTimeAdded;
            }
            set
            {
                this.OnDateTimeAddedChanging(value);
                this.ReportPropertyChanging("DateTimeAdded");
                _DateTimeAdded = StructuralObject.SetValidValue(value, "DateTimeAdded");
                this.ReportPropertyChanged("DateTimeAdded");
                this.OnDateTimeAddedChanged();
            }
        }
        private Nullable<global::System.DateTime> _DateTimeAdded;
        partial void OnDateTimeAddedChanging(Nullable<global::System.DateTime> value);
        partial void OnDateTimeAddedChanged();
    
        /// <summary>
        /// A nullable timestamp that no setter here updates when other columns change.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DateTimeUpdated
        {
            get
            {
                return _DateTimeUpdated;
            }
            set
            {
                this.OnDateTimeUpdatedChanging(value);
                this.ReportPropertyChanging("DateTimeUpdated");
                _DateTimeUpdated = StructuralObject.SetValidValue(value, "DateTimeUpdated");
                this.ReportPropertyChanged("DateTimeUpdated");
                this.OnDateTimeUpdatedChanged();
            }
        }
        private Nullable<global::System.DateTime> _DateTimeUpdated;
        partial void OnDateTimeUpdatedChanging(Nullable<global::System.DateTime> value);
        partial void OnDateTimeUpdatedChanged();
    
        /// <summary>
        /// A non-nullable int required by CreateMDSMDistributionList.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int SiteID
        {
            get
            {
                return _SiteID;
            }
            set
            {
                this.OnSiteIDChanging(value);
                this.ReportPropertyChanging("SiteID");
                _SiteID = StructuralObject.SetValidValue(value, "SiteID");
                this.ReportPropertyChanged("SiteID");
                this.OnSiteIDChanged();
            }
        }
        private int _SiteID;
        partial void OnSiteIDChanging(int value);
        partial void OnSiteIDChanged();
    
        /// <summary>
        /// A nullable byte array read through GetValidValue, matching the IMBM property of the same
        /// name.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public byte[] Concurrency
        {
            get
            {
                return StructuralObject.GetValidValue(_Concurrency);
            }
            set
            {
                this.OnConcurrencyChanging(value);
                this.ReportPropertyChanging("Concurrency");
                _Concurrency = StructuralObject.SetValidValue(value, true, "Concurrency");
                this.ReportPropertyChanged("Concurrency");
                this.OnConcurrencyChanged();
            }
        }
        private byte[] _Concurrency;
        partial void OnConcurrencyChanging(byte[] value);
        partial void OnConcurrencyChanged();
    
        /// <summary>
        /// A non-nullable bool required at creation; this class does not act on it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool UseForReceiptWarnings
        {
            get
            {
                return _UseForReceiptWarnings;
            }
            set
            {
                this.OnUseForReceiptWarningsChanging(value);
                this.ReportPropertyChanging("UseForReceiptWarnings");
                _UseForReceiptWarnings = StructuralObject.SetValidValue(value, "UseForReceiptWarnings");
                this.ReportPropertyChanged("UseForReceiptWarnings");
                this.OnUseForReceiptWarningsChanged();
            }
        }
        private bool _UseForReceiptWarnings;
        partial void OnUseForReceiptWarningsChanging(bool value);
        partial void OnUseForReceiptWarningsChanged();
    
        /// <summary>
        /// A non-nullable string; null is rejected in the setter below.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string EDocSubmitterCRID
        {
            get
            {
                return _EDocSubmitterCRID;
            }
            set
            {
                this.OnEDocSubmitterCRIDChanging(value);
                this.ReportPropertyChanging("EDocSubmitterCRID");
                _EDocSubmitterCRID = StructuralObject.SetValidValue(value, false, "EDocSubmitterCRID");
                this.ReportPropertyChanged("EDocSubmitterCRID");
                this.OnEDocSubmitterCRIDChanged();
            }
        }
        private string _EDocSubmitterCRID;
        partial void OnEDocSubmitterCRIDChanging(string value);
        partial void OnEDocSubmitterCRIDChanged();

        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// XmlIgnore and SoapIgnore keep the member collection out of XML and SOAP serialization,
        /// while DataMember keeps it in data-contract serialization.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("wbDBModel", "FK_MDSMDistributionListMember_MDSMDistributionList", "MDSMDistributionListMember")]
        public EntityCollection<MDSMDistributionListMember> MDSMDistributionListMembers
        {
            get
            {
                // The collection comes from the relationship manager, keyed by the qualified
                // relationship name and the target role name; changing either string breaks the
                // link to the model.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MDSMDistributionListMember>("wbDBModel.FK_MDSMDistributionListMember_MDSMDistributionList", "MDSMDistributionListMember");
            }
            set
            {
                // A null assignment is ignored and leaves the current collection in place; only a
                // non-null collection is handed to InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MDSMDistributionListMember>("wbDBModel.FK_MDSMDistributionListMember_MDSMDistributionList", "MDSMDistributionListMember", value);
                }
            }
        }

        #endregion
    }
}
