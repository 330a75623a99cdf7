using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;

namespace daltebex.DABOEF.TMS
{
    /// <summary>
    /// manager class to interface with tms data
    /// </summary>
    public partial class Manager
    {
        /// <summary>
        /// special class to deserialize the xml response from the Confirm service
        /// </summary>
        internal partial class CarterXMLData
        {
            /// <summary>
            /// class to expose items found in a tray record
            /// </summary>
            public partial class TrayRecords
            {
                /// <summary>
                /// exposes nested CSA Infos.
                /// </summary>
                public partial class CSAInfos
                {
                    /// <summary>
                    /// exposes the CSA effective date value per dispatch.
                    /// </summary>
                    public string CSA_Effective_Date
                    {
                        get
                        {
                            return _CSA_Effective_Date;
                        }
                        set
                        {
                            // The raw value is stored before any normalising, so the getter and
                            // the trace message return exactly what was assigned. Every assignment
                            // also overwrites CSA_Effective_DateParsed, either with a date or with
                            // null. Value must not be null, because its Length is read next.
                            _CSA_Effective_Date = value;

                            DateTime _dateResult;

                            //fix to XML data being serialized
                            //single digit month and single digit day
                            if (value.Length == 6)
                            {
                                // A 6-character value is taken as a one-digit month, a one-digit
                                // day and a four-digit year. For example, "152015" becomes
                                // "01052015", which is 5 January 2015. TryParse on the first two
                                // characters only checks that they are digits. When it fails, the
                                // value stays at 6 characters and falls through to the ignored
                                // branch.
                                int intResut = 0;
                                if (int.TryParse(value.Substring(0, 2), out intResut))
                                {
                                    // This pads both the first and the second character with a
                                    // leading zero and keeps the last four characters as the year.
                                    value = string.Format("0{0}0{1}{2}", value[0],value[1],value.Substring(2, 4));
                                }
                            }
                            else if (value.Length == 7)
                            {
                                // A 7-character value has either the month or the day as a single
                                // digit. The first two digits decide which one. Above 12 they
                                // cannot be a month, so the month is padded: "1312015" becomes
                                // "01312015", which is 31 January. Otherwise they are kept as the
                                // month and the day is padded: "1252015" becomes "12052015", which
                                // is 5 December. So an ambiguous value such as "1112015" is always
                                // read as 1 November and never as 11 January.
                                int intResut = 0;
                                if (int.TryParse(value.Substring(0, 2), out intResut))
                                {
                                    if (intResut > 12)
                                    {
                                        //single digit month
                                        value = "0" + value;
                                    }
                                    else
                                    {
                                        //single digit day
                                        value = value.Substring(0, 2) + "0" + value.Substring(2, 5);
                                    }
                                }
                            }

                            //when present as MMDDYYYY, parse the value, else ignore
                            if (value.Length == 8)
                            {
                                // The exact MMddyyyy pattern rejects impossible dates such as
                                // month 13 or 31 February. Those end up as null rather than
                                // throwing.
                                if (DateTime.TryParseExact(value, new string[] { "MMddyyyy" }, System.Globalization.CultureInfo.CurrentCulture, System.Globalization.DateTimeStyles.None, out _dateResult))
                                {
                                    CSA_Effective_DateParsed = _dateResult;
                                }
                                else
                                {
                                    Trace.WriteLine("TMSManager could not parse");
                                    CSA_Effective_DateParsed = null;
                                }
                            }
                            else
                            {
                                // Any length other than 8 after normalising lands here, including
                                // empty text. The date is then treated as absent rather than as an
                                // error.
                                Trace.WriteLine("[TMSManager] CSA Effective Date value: '" + _CSA_Effective_Date + "' is invalid.  When specified, the date must be in the form MMDDYYYY.  This value will be ignored.");
                                CSA_Effective_DateParsed = null;
                            }
                        }
                    }

                    /// <summary>
                    /// exposes the property of CSA EffectiveDate when parsed to DateTime value 
                    /// </summary>
                    public DateTime? CSA_Effective_DateParsed
                    {
                        // Null means the effective date was missing or could not be read. It is
                        // set only as a side effect of assigning CSA_Effective_Date.
                        get;set;
                    }
                    
                    /// <summary>
                    /// CSA Information Object - Dispatch Time
                    /// </summary>
                    public string Dispatch_Time
                    {
                        get; set;
                    }

                    /// <summary>
                    /// CSA Information Object - Arrival Time
                    /// </summary>
                    public string Arrival_Time
                    {
                        get; set;
                    }

                    /// <summary>
                    /// CSA Information Object - Day of the Week
                    /// </summary>
                    public string Day_Of_Week
                    {
                        get; set;
                    }

                    /// <summary>
                    /// CSA Information Object - Trip Number
                    /// </summary>
                    public string Trip_Number
                    {
                        get
                        {
                            return _Trip_Number;
                        }
                        set
                        {
                            // Null or empty becomes "0", so after any assignment this property is
                            // never null or empty. Trip_Volume, Publication_Number,
                            // Minimum_Load_For_Containers and Separation follow the same rule.
                            if (string.IsNullOrEmpty(value))
                            {
                                _Trip_Number = "0";
                            }
                            else
                            {
                                _Trip_Number = value;
                            }
                        }
                    }

                    /// <summary>
                    /// CSA Information Object - Recurring Appointment Sequence ID
                    /// </summary>
                    public string Recurring_Appointment_Sequence_ID
                    {
                        get; set;
                    }

                    /// <summary>
                    /// CSA Information Object - PubNumber
                    /// </summary>
                    public string Publication_Number
                    {
                        get
                        {
                            return _Publication_Number;
                        }
                        set
                        {
                            if (string.IsNullOrEmpty(value))
                            {
                                _Publication_Number = "0";
                            }
                            else
                            {
                                _Publication_Number = value;
                            }
                        }
                    }

                    /// <summary>
                    /// CSA Information Object - Trip Volume
                    /// </summary>
                    public string Trip_Volume
                    {
                        get
                        {
                            return _Trip_Volume;
                        }
                        set
                        {
                            if (string.IsNullOrEmpty(value))
                            {
                                _Trip_Volume = "0";
                            }
                            else
                            {
                                _Trip_Volume = value;
                            }
                        }
                    }

                    /// <summary>
                    /// CSA Information Object - Container Destination Zip Code
                    /// </summary>
                    public string Container_Destination_Zip_Code
                    {
                        get
                        {
                            return _Container_Destination_Zip_Code;
                        }
                        set
                        {
                            //note:  the requirement for 3 digit zip was due to padding the string completely - that if a string had any zip combo of 3/5 and/or zip+4, it could not be padded
                            // PadLeft(int totalWidth, char with)
                            if (value.Length <= 3 && !value.Contains('-'))
                            {
                                _Container_Destination_Zip_Code = value.PadLeft(3, '0');
                            }
                            else if (value.Length < 5 && !value.Contains('-'))
                            {
                                _Container_Destination_Zip_Code = value.PadLeft(5, '0');
                            }
                            else
                            {
                                _Container_Destination_Zip_Code = value;
                            }
                        }
                    }

                    /// <summary>
                    /// CSA Information Object - Facility Locale Key
                    /// </summary>
                    public string Facility_Locale_Key
                    {
                        get; set;
                    }

                    /// <summary>
                    /// CSA Information Object -- Mail Class
                    /// </summary>
                    public string Mail_Class
                    {
                        get; set;
                    }

                    /// <summary>
                    /// CSA Information Object - Processing Category
                    /// </summary>
                    public string Processing_Category
                    {
                        get; set;
                    }

                    /// <summary>
                    /// CSA Information Object - Processing Code
                    /// </summary>
                    public string Processing_Code
                    {
                        get; set;
                    }

                    /// <summary>
                    /// CSA Information Object - Processing Code Label
                    /// </summary>
                    public string Processing_Code_Label
                    {
                        get; set;
                    }

                    /// <summary>
                    /// CSA Information Object - Minimum Load For Containers
                    /// </summary>
                    public string Minimum_Load_For_Containers
                    {
                        get { return _Minimum_Load_For_Containers; }
                        set
                        {
                            if (string.IsNullOrEmpty(value))
                            {
                                _Minimum_Load_For_Containers = "0";
                            }
                            else
                            {
                                _Minimum_Load_For_Containers = value;
                            }
                        }
                    }

                    /// <summary>
                    /// CSA Information Object - Time Ready
                    /// </summary>
                    public string Container_Ready_Time
                    {
                        get; set;
                    }

                    /// <summary>
                    /// CSA Information Object - Separation
                    /// </summary>
                    public string Separation
                    {
                        get { return _Separation; }
                        set
                        {
                            if (string.IsNullOrEmpty(value))
                            {
                                _Separation = "0";
                            }
                            else
                            {
                                _Separation = value;
                            }
                        }
                    }

                    /// <summary>
                    /// CSA Information Object - Label To
                    /// </summary>
                    public string Label_To
                    {
                        get; set;
                    }

                    /// <summary>
                    /// CSA Information Object - Label ZIP Code
                    /// </summary>
                    public string Label_ZIP_Code
                    {
                        get
                        {
                            return _Label_ZIP;
                        }
                        set
                        {
                            //note:  the requirement for 3 digit zip was due to padding the string completely - that if a string had any zip combo of 3/5 and/or zip+4, it could not be padded
                            // PadLeft(int totalWidth, char with)
                            if (value.Length <= 3 && !value.Contains('-'))
                            {
                                _Label_ZIP = value.PadLeft(3, '0');
                            }
                            else if (value.Length < 5 && !value.Contains('-'))
                            {
                                _Label_ZIP = value.PadLeft(5, '0');
                            }
                            else
                            {
                                _Label_ZIP = value;
                            }
                        }
                    }

                    public string CAT { get; set; }
                }
            }
        }

        /// <summary>
        /// special structure to support XML data obtained via the Dispatch SOAP response
        /// </summary>
        [System.Xml.Serialization.XmlRootAttribute("E-Report")]
        public class CapstoneEReport
        {
            /// <summary>
            /// exposes the collection of tray records
            /// </summary>
            [System.Xml.Serialization.XmlElement("TrayRecord")]
            public List<CapstoneTrayRecord> TrayRecordsCollection = new List<CapstoneTrayRecord>();
        }

        /// <summary>
        /// special structure to support tray records obtained via the Dispatch SOAP response
        /// </summary>
        public class CapstoneTrayRecord
        {
            /// <summary>
            /// exposes the ITB Barcode
            /// </summary>
            [System.Xml.Serialization.XmlAttribute("ITB_Barcode")]
            public string ITBBarcode;

            /// <summary>
            /// struct for CapstoneTrayInfo
            /// </summary>
            public CapstoneTrayInfo TrayInfo;

            /// <summary>
            /// struct for CapstoneContainerInfo
            /// </summary>
            public CapstoneContainerInfo ContainerInfo;

            /// <summary>
            /// struct for CapstoneSTDInfo
            /// </summary>
            public CapstoneSTDInfo STDInfo;

            /// <summary>
            /// special struct to support retrieval of TrayInfo data, such as Job Id, Mailing Id, and Time Stamp
            /// </summary>
            public class CapstoneTrayInfo
            {
                /// <summary>
                /// Each of these values is read from an XML attribute of the TrayInfo element. If
                /// the attribute is absent, the field stays null.
                /// </summary>
                [System.Xml.Serialization.XmlAttribute("Job_ID")]
                public string JobID;

                [System.Xml.Serialization.XmlAttribute("Mailing_ID")]
                public string MailingID;

                [System.Xml.Serialization.XmlAttribute("Time_Stamp")]
                public string TimeStamp;
            }

            /// <summary>
            /// special struct to support retrieval of ContainerInfo data, such as Time Stamp, ICB Barcode, etc...
            /// </summary>
            public class CapstoneContainerInfo
            {
                /// <summary>
                /// The attribute names must match the reply exactly, including case, for
                /// XmlSerializer to fill these fields. The C# field names may differ freely from
                /// them.
                /// </summary>
                [System.Xml.Serialization.XmlAttribute("Time_Stamp")]
                public string TimeStamp;

                [System.Xml.Serialization.XmlAttribute("ICB_Barcode")]
                public string ICBBarcode;

                [System.Xml.Serialization.XmlAttribute("Container_Type")]
                public string ContainerType;

                [System.Xml.Serialization.XmlAttribute("Container_Level")]
                public string ContainerLevel;

                /// <summary>
                /// The field name EntryPointZip differs from the attribute name on purpose.
                /// Renaming the field is harmless, but changing the attribute string stops the
                /// value from being read.
                /// </summary>
                [System.Xml.Serialization.XmlAttribute("Entry_Point_for_Entry_Discount_Postal_Code")]
                public string EntryPointZip;

                [System.Xml.Serialization.XmlAttribute("Entry_Point_for_Entry_Discount_Facility_Type")]
                public string EntryPointFacilityType;

                /// <summary>
                /// The value is read from the actual-delivery locale key attribute and exposed as
                /// FacilityLocaleKey.
                /// </summary>
                [System.Xml.Serialization.XmlAttribute("Entry_Point_Actual_Delivery_Locale_Key")]
                public string FacilityLocaleKey;

                [System.Xml.Serialization.XmlAttribute("Label_Destination_Line_1")]
                public string LabelTo;

                [System.Xml.Serialization.XmlAttribute("Label_Contents_Line_1")]
                public string LabelContentsLine1;


                [System.Xml.Serialization.XmlAttribute("Label_Entry_Origin_Point_Line")]
                public string LabelEntryOriginPointLine;
            }

            /// <summary>
            /// special struct to support retrieval of STDInfo data
            /// </summary>
            public class CapstoneSTDInfo
            {
                /// <summary>
                /// Like the other Capstone classes, this one relies on public fields and the
                /// implicit parameterless constructor that XmlSerializer needs.
                /// </summary>
                [System.Xml.Serialization.XmlAttribute("Mail_Class")]
                public string MailClass;

                [System.Xml.Serialization.XmlAttribute("Processing_Category")]
                public string ProcessingCategory;
            }
        }

        /// <summary>
        /// struct for audit logging
        /// </summary>
        internal struct AuditStruct
        {
            /// <summary>
            /// This is a value type, so copies are independent. Calling Clear on a copy leaves the
            /// original untouched.
            /// </summary>
            public string ProcessName;

            public AuditStatus ProcessStatus;

            public string ProcessComment;

            /// <summary>
            /// Null start or end times mean the step has not started or finished yet.
            /// </summary>
            public DateTime? DateTimeProcessStart;

            public DateTime? DateTimeProcessEnd;

            public void Clear()
            {
                // Clear resets the status to Success, not to a failure value, so a cleared entry
                // reads as successful until it is changed.
                ProcessName = string.Empty;
                ProcessStatus = AuditStatus.Success;
                ProcessComment = string.Empty;
                DateTimeProcessStart = null;
                DateTimeProcessEnd = null;
            }
        }

        /// <summary>
        /// stores the ClaSysIDs per ELS_Barcode found in the TMSJob, used for linking dispatches based on the ICB ELS Barcode
        /// </summary>
        internal class MLOCRBarcodeClaSysID
        {
            /// <summary>
            /// last clasysid found in linking ClaSysIDs for the same ELS barcode
            /// </summary>
            public int claSysIDPrev;

            /// <summary>
            /// full list of clasysid's per elsbarcode
            /// </summary>
            public List<int> claSysIDsList;

            /// <summary>
            /// The list is created here so callers can add to it without a null check. An id of 0
            /// in claSysIDPrev stands for no previous ClaSysID yet.
            /// </summary>
            public MLOCRBarcodeClaSysID()
            {
                claSysIDPrev = 0;
                claSysIDsList = new List<int>();
            }
        }

        #region TMSScanFile

        /// <summary>
        /// exposes the request to get tms scan file details
        /// </summary>
        public class TMSScanFileRequestType
        {
            /// <summary>
            /// exposes TMSSourceId
            /// </summary>
            public int TMSSourceID { get; set; }

            /// <summary>
            /// exposes MLSId
            /// </summary>
            public int MLSSysID { get; set; }

            /// <summary>
            /// exposes the DateOfMailingFrom, such as 01/30/2015 8:20:00PM
            /// </summary>
            public DateTime DateOfMailingFrom { get; set; }

            /// <summary>
            /// exposes the DateOfMailingThru, such as 01/30/2015 11:59:59PM
            /// </summary>
            public DateTime DateOfMailingThru { get; set; }

            /// <summary>
            /// exposes the process status as int (see ProcessStatus)
            /// </summary>
            public int ProcessStatus { get; set; }

            /// <summary>
            /// default ctor
            /// </summary>
            public TMSScanFileRequestType()
            {
            }

            /// <summary>
            /// full ctor
            /// </summary>
            /// <param name="tmsSourceID"></param>
            /// <param name="dateOfMailingFrom"></param>
            /// <param name="dateOfMailingThru"></param>
            /// <param name="processStatus"></param>
            /// <param name="mlsSysID"></param>
            public TMSScanFileRequestType(int tmsSourceID, DateTime dateOfMailingFrom, DateTime dateOfMailingThru, int processStatus, int mlsSysID = 1)
            {
                // MLSSysID defaults to 1 when the caller omits it. The parameterless constructor
                // instead leaves it at 0 and both dates at DateTime.MinValue.
                this.TMSSourceID = tmsSourceID;
                this.MLSSysID = mlsSysID;
                this.DateOfMailingFrom = dateOfMailingFrom;
                this.DateOfMailingThru = dateOfMailingThru;
                this.ProcessStatus = processStatus;
            }
        }

        /// <summary>
        /// exposes the TMSScanFile response
        /// </summary>
        public class TMSScanFileResponseType
        {
            /// <summary>
            /// exposes TMSSourceId
            /// </summary>
            public int TMSSourceID { get; set; }

            /// <summary>
            /// exposes MLSId
            /// </summary>
            public int MLSSysID { get; set; }

            /// <summary>
            /// exposes the unique scan file, TMS Header Id
            /// </summary>
            public int TMSHID { get; set; }

            /// <summary>
            /// exposes the dt of mailing, such as 01/30/2015 8:20:00PM
            /// </summary>
            public DateTime? DateOfMailing { get; set; }

            /// <summary>
            /// exposes the import name of the file
            /// </summary>
            public string ImportNameFile { get; set; }

            /// <summary>
            /// exposes the process status as int (see ProcessStatus)
            /// </summary>
            public int ProcessStatus { get; set; }

            /// <summary>
            /// exposes the datetime of process status change
            /// </summary>
            public DateTime? DateTimeProcessStatus { get; set; }

            /// <summary>
            /// default ctor
            /// </summary>
            public TMSScanFileResponseType()
            {
            }

            /// <summary>
            /// full ctor
            /// </summary>
            /// <param name="tmsSourceID"></param>
            /// <param name="tmshID"></param>
            /// <param name="dateOfMailing"></param>
            /// <param name="importNameFile"></param>
            /// <param name="processStatus"></param>
            /// <param name="dateTimeProcessStatus"></param>
            /// <param name="mlsSysID"></param>
            public TMSScanFileResponseType(int tmsSourceID, int tmshID, DateTime? dateOfMailing, string importNameFile, int processStatus, DateTime? dateTimeProcessStatus, int mlsSysID = 1)
            {
                // MLSSysID defaults to 1 here as well, while the parameterless constructor leaves
                // every value at 0 or null.
                this.TMSSourceID = tmsSourceID;
                this.MLSSysID = mlsSysID;
                this.TMSHID = tmshID;
                this.DateOfMailing = dateOfMailing;
                this.ImportNameFile = importNameFile;
                this.ProcessStatus = processStatus;
                this.DateTimeProcessStatus = dateTimeProcessStatus;
            }
        }
        #endregion
        #region TMSScanFileJob

        /// <summary>
        /// exposes the request to get tms scan file job details
        /// </summary>
        public class TMSScanFileJobRequestType
        {
            /// <summary>
            /// exposes the unique tmshid id
            /// </summary>
            public int TMSHID { get; set; }

            /// <summary>
            /// exposes the process status as int (see ProcessStatus)
            /// </summary>
            public int ProcessStatus { get; set; }

            /// <summary>
            /// default ctor
            /// </summary>
            public TMSScanFileJobRequestType()
            {
            }

            /// <summary>
            /// full ctor
            /// </summary>
            /// <param name="tmshID"></param>
            /// <param name="processStatus"></param>
            public TMSScanFileJobRequestType(int tmshID, int processStatus)
            {
                // The parameterless constructor leaves both ids at 0, so callers using it must set
                // TMSHID and ProcessStatus themselves.
                this.TMSHID = tmshID;
                this.ProcessStatus = processStatus;
            }
        }

        /// <summary>
        /// exposes the TMSScanFileJob response
        /// </summary>
        public class TMSScanFileJobResponseType
        {
            /// <summary>
            /// exposes the unique, TMSHID id
            /// </summary>
            public int TMSHID { get; set; }

            /// <summary>
            /// exposes the unique, TMSJOB ID
            /// </summary>
            public int TMSJobID { get; set; }

            /// <summary>
            /// exposes the IsCoPAL flag
            /// </summary>
            public bool IsCoPal { get; set; }

            /// <summary>
            /// exposes the process status as int (see ProcessStatus)
            /// </summary>
            public int ProcessStatus { get; set; }

            /// <summary>
            /// exposes the datetime of process status change
            /// </summary>
            public DateTime? DateTimeProcessStatus { get; set; }

            public int ClaSysID { get; set; }

            public int P1ReleaseLogSysID { get; set; }

            public DateTime? DateOfMailing { get; set; }

            /// <summary>
            /// default ctor
            /// </summary>
            public TMSScanFileJobResponseType()
            {
            }

            /// <summary>
            /// full ctor
            /// </summary>
            /// <param name="tmshID"></param>
            /// <param name="tmsJobID"></param>
            /// <param name="isCoPal"></param>
            /// <param name="processStatus"></param>
            /// <param name="dateTimeProcessStatus"></param>
            /// <param name="claSysID"></param>
            /// <param name="p1ReleaseLogSysID"></param>
            /// <param name="dateOfMailing"></param>
            public TMSScanFileJobResponseType(int tmshID, int tmsJobID, bool isCoPal, int processStatus, DateTime? dateTimeProcessStatus, int claSysID, int p1ReleaseLogSysID, DateTime? dateOfMailing)
            {
                // IsCoPal is a bool here, while TMSAddJobRequestType and TMSAddJobResponseType
                // carry it as a byte.
                this.TMSHID = tmshID;
                this.TMSJobID = tmsJobID;
                this.IsCoPal = isCoPal;
                this.ProcessStatus = processStatus;
                this.DateTimeProcessStatus = dateTimeProcessStatus;
                this.ClaSysID = claSysID;
                this.P1ReleaseLogSysID = p1ReleaseLogSysID;
                this.DateOfMailing = dateOfMailing;
            }
        }
        #endregion
        #region tmsscanfilejobtray

        /// <summary>
        /// exposes the request to get tms scan file job tray details
        /// </summary>
        public class TMSScanFileJobTrayRequestType
        {
            /// <summary>
            /// exposes the unique job id
            /// </summary>
            public int TMSJobID { get; set; }

            /// <summary>
            /// exposes the process status as int (see ProcessStatus)
            /// </summary>
            public int ProcessStatus { get; set; }

            /// <summary>
            /// default ctor
            /// </summary>
            public TMSScanFileJobTrayRequestType()
            {
            }

            /// <summary>
            /// full ctor
            /// </summary>
            /// <param name="tmsJobID"></param>
            /// <param name="processStatus"></param>
            public TMSScanFileJobTrayRequestType(int tmsJobID, int processStatus)
            {
                this.TMSJobID = tmsJobID;
                this.ProcessStatus = processStatus;
            }
        }

        /// <summary>
        /// exposes the TMSScanFileJobTray response
        /// </summary>
        public class TMSScanFileJobTrayResponseType
        {
            /// <summary>
            /// exposes the unique, job id
            /// </summary>
            public int TMSJobID { get; set; }

            /// <summary>
            /// exposes the unique container coPal Id
            /// </summary>
            public int TMSContCoPalID { get; set; }

            /// <summary>
            /// exposes the unique container job id
            /// </summary>
            public int TMSContJobID { get; set; }

            /// <summary>
            /// exposes the unique tray id
            /// </summary>
            public int TMSTrayID { get; set; }

            /// <summary>
            /// exposes the tray IMB24 barcode
            /// </summary>
            public string IMB24Barcode { get; set; }

            /// <summary>
            /// exposes the container IMB24 barcode
            /// </summary>
            public string ContainerIMB24Barcode { get; set; }

            /// <summary>
            /// exposes the tray DR barcode
            /// </summary>
            public string DRBarcode { get; set; }

            /// <summary>
            /// exposes the dt of mailing, such as 01/30/2015 8:20:00PM
            /// </summary>
            public DateTime? DateOfMailing { get; set; }

            /// <summary>
            /// exposes the dt the tray was sorted, such as 01/30/2015 8:20:00PM
            /// </summary>
            public DateTime? DateTimeSort { get; set; }

            /// <summary>
            /// exposes the tray size, such as Full Tray, Half Tray...
            /// </summary>
            public string TraySize { get; set; }

            /// <summary>
            /// exposes the tray weight
            /// </summary>
            public string WeightTray { get; set; }

            /// <summary>
            /// exposes the process status as int (see ProcessStatus)
            /// </summary>
            public int ProcessStatus { get; set; }

            /// <summary>
            /// exposes the datetime of process status change
            /// </summary>
            public DateTime? DateTimeProcessStatus { get; set; }

            /// <summary>
            /// default ctor
            /// </summary>
            public TMSScanFileJobTrayResponseType()
            {
            }

            /// <summary>
            /// full ctor
            /// </summary>
            /// <param name="tmsJobID"></param>
            /// <param name="tmsTrayID"></param>
            /// <param name="imb24Barcode"></param>
            /// <param name="containerIMB24Barcode"></param>
            /// <param name="drBarcode"></param>
            /// <param name="dateOfMailing"></param>
            /// <param name="dateTimeSort"></param>
            /// <param name="traySize"></param>
            /// <param name="weightTray"></param>
            /// <param name="processStatus"></param>
            /// <param name="dateTimeProcessStatus"></param>
            /// <param name="tmsContCoPalID"></param>
            /// <param name="tmsContJobID"></param>
            public TMSScanFileJobTrayResponseType(int tmsJobID, int tmsTrayID, string imb24Barcode, string containerIMB24Barcode, string drBarcode, DateTime? dateOfMailing, DateTime? dateTimeSort, string traySize, string weightTray, int processStatus, DateTime? dateTimeProcessStatus, int tmsContCoPalID, int tmsContJobID)
            {
                // Assignment order differs from parameter order. The two container ids come last
                // in the parameter list but are set early here.
                this.TMSJobID = tmsJobID;
                this.TMSContCoPalID = tmsContCoPalID;
                this.TMSContJobID = tmsContJobID;
                this.TMSTrayID = tmsTrayID;
                this.IMB24Barcode = imb24Barcode;
                this.ContainerIMB24Barcode = containerIMB24Barcode;
                this.DRBarcode = drBarcode;
                this.DateOfMailing = dateOfMailing;
                this.DateTimeSort = dateTimeSort;
                this.TraySize = traySize;
                this.WeightTray = weightTray;
                this.ProcessStatus = processStatus;
                this.DateTimeProcessStatus = dateTimeProcessStatus;
            }
        }
        #endregion
        #region tmscontjob

        /// <summary>
        /// exposes the request to get tms scan file container job details
        /// </summary>
        public class TMSScanFileJobContJobRequestType
        {
            /// <summary>
            /// exposes the unique job id
            /// </summary>
            public int TMSJobID { get; set; }

            /// <summary>
            /// exposes the process status as int (see ProcessStatus)
            /// </summary>
            public int ProcessStatus { get; set; }

            /// <summary>
            /// default ctor
            /// </summary>
            public TMSScanFileJobContJobRequestType()
            {
            }

            /// <summary>
            /// full ctor
            /// </summary>
            /// <param name="tmsJobID"></param>
            /// <param name="processStatus"></param>
            public TMSScanFileJobContJobRequestType(int tmsJobID, int processStatus)
            {
                this.TMSJobID = tmsJobID;
                this.ProcessStatus = processStatus;
            }
        }

        /// <summary>
        /// exposes the TMSScanFileJobContJob response
        /// </summary>
        public class TMSScanFileJobContJobResponseType
        {
            /// <summary>
            /// exposes the unique, job id
            /// </summary>
            public int TMSJobID { get; set; }

            /// <summary>
            /// exposes the unique container job id
            /// </summary>
            public int TMSContJobID { get; set; }

            /// <summary>
            /// exposes the IMB24 barcode
            /// </summary>
            public string IMB24Barcode { get; set; }

            /// <summary>
            /// exposes the dt of mailing, such as 01/30/2015 8:20:00PM
            /// </summary>
            public DateTime? DateOfMailing { get; set; }

            /// <summary>
            /// exposes the dt of the scan, such as 01/30/2015 8:20:00PM
            /// </summary>
            public DateTime? DateTimeScan { get; set; }

            /// <summary>
            /// exposes the process status as int (see ProcessStatus)
            /// </summary>
            public int ProcessStatus { get; set; }

            /// <summary>
            /// exposes the datetime of process status change
            /// </summary>
            public DateTime? DateTimeProcessStatus { get; set; }

            /// <summary>
            /// default ctor
            /// </summary>
            public TMSScanFileJobContJobResponseType()
            {
            }

            /// <summary>
            /// full ctor
            /// </summary>
            /// <param name="tmsJobID"></param>
            /// <param name="tmsContJobID"></param>
            /// <param name="imb24Barcode"></param>
            /// <param name="dateOfMailing"></param>
            /// <param name="dateTimeScan"></param>
            /// <param name="processStatus"></param>
            /// <param name="dateTimeProcessStatus"></param>
            public TMSScanFileJobContJobResponseType(int tmsJobID, int tmsContJobID, string imb24Barcode, DateTime? dateOfMailing, DateTime? dateTimeScan, int processStatus, DateTime? dateTimeProcessStatus)
            {
                this.TMSJobID = tmsJobID;
                this.TMSContJobID = tmsContJobID;
                this.IMB24Barcode = imb24Barcode;
                this.DateOfMailing = dateOfMailing;
                this.DateTimeScan = dateTimeScan;
                this.ProcessStatus = processStatus;
                this.DateTimeProcessStatus = dateTimeProcessStatus;
            }
        }
        #endregion
        #region tmsscanfilecontcopal

        /// <summary>
        /// exposes the request to get tms scan file container coPal details
        /// </summary>
        public class TMSScanFileContCoPalRequestType
        {
            /// <summary>
            /// exposes the unique TMSHID Id
            /// </summary>
            public int TMSHID { get; set; }

            /// <summary>
            /// exposes the process status as int (see ProcessStatus)
            /// </summary>
            public int ProcessStatus { get; set; }

            /// <summary>
            /// default ctor
            /// </summary>
            public TMSScanFileContCoPalRequestType()
            {
            }

            /// <summary>
            /// full ctor
            /// </summary>
            /// <param name="tmshID"></param>
            /// <param name="processStatus"></param>
            public TMSScanFileContCoPalRequestType(int tmshID, int processStatus)
            {
                this.TMSHID = tmshID;
                this.ProcessStatus = processStatus;
            }
        }

        /// <summary>
        /// exposes the TMSScanFileContCoPal response
        /// </summary>
        public class TMSScanFileContCoPalResponseType
        {
            /// <summary>
            /// Trip number, publication number, trip volume, minimum load and separation are ints
            /// here. The CSA record keeps them as strings, defaulting to "0" when empty.
            /// </summary>
            public int TMSHID { get; set; }

            public int TMSContCoPalID { get; set; }

            public string ContainerType { get; set; }

            public string IMB24Barcode { get; set; }

            public DateTime? DateOfMailing { get; set; }

            public DateTime? DateTimeScan { get; set; }

            public string WeightTare { get; set; }

            public string WeightTotal { get; set; }

            public int CSAID { get; set; }

            public string CRIDID { get; set; }

            public DateTime? DateCSAEffective { get; set; }

            public string TimeDispatch { get; set; }

            public string TimeArrival { get; set; }

            public string DayOfWeek { get; set; }

            public int TripNumber { get; set; }

            public string RecurringApptSeqID { get; set; }

            public int PublicationNumber { get; set; }

            public int TripVolume { get; set; }

            public string ContainerDestZip { get; set; }

            public string FacilityLocaleKey { get; set; }

            public string MailClass { get; set; }

            public string ProcessingCategory { get; set; }

            public string ProcessingCode { get; set; }

            public string ProcessingCodeLabel { get; set; }

            public int MinLoad { get; set; }

            public string TimeReady { get; set; }

            public int SeparationNumber { get; set; }

            public string LabelTo { get; set; }

            public string LabelZip { get; set; }

            public string TimeCriticalAcceptance { get; set; }

            public int ProcessStatus { get; set; }

            public DateTime? DateTimeProcessStatus { get; set; }

            public string EntryPointZip { get; set; }

            public string EntryPointFacilityType { get; set; }

            public string LabelContentsLine1 { get; set; }

            public string LabelEntryOriginPointLine { get; set; }

            public string ContainerLevel { get; set; }

            /// <summary>
            /// default ctor
            /// </summary>
            public TMSScanFileContCoPalResponseType()
            {
            }

            /// <summary>
            /// full ctor
            /// </summary>
            /// <param name="tmsHID"></param>
            /// <param name="tmsContCoPalID"></param>
            /// <param name="containerType"></param>
            /// <param name="imb24Barcode"></param>
            /// <param name="dateOfMailing"></param>
            /// <param name="dateTimeScan"></param>
            /// <param name="weightTare"></param>
            /// <param name="weightTotal"></param>
            /// <param name="csaID"></param>
            /// <param name="cridID"></param>
            /// <param name="dateCSAEffective"></param>
            /// <param name="timeDispatch"></param>
            /// <param name="timeArrival"></param>
            /// <param name="dayOfWeek"></param>
            /// <param name="tripNumber"></param>
            /// <param name="recurringApptSeqID"></param>
            /// <param name="publicationNumber"></param>
            /// <param name="tripVolume"></param>
            /// <param name="containerDestZip"></param>
            /// <param name="facilityLocaleKey"></param>
            /// <param name="mailClass"></param>
            /// <param name="processingCategory"></param>
            /// <param name="processingCode"></param>
            /// <param name="processingCodeLabel"></param>
            /// <param name="minLoad"></param>
            /// <param name="timeReady"></param>
            /// <param name="separationNumber"></param>
            /// <param name="labelTo"></param>
            /// <param name="labelZip"></param>
            /// <param name="timeCriticalAcceptance"></param>
            /// <param name="processStatus"></param>
            /// <param name="dateTimeProcessStatus"></param>
            /// <param name="entryPointZip"></param>
            /// <param name="entryPointFacilityType"></param>
            /// <param name="labelContentsLine1"></param>
            /// <param name="labelEntryOriginPointLine"></param>
            /// <param name="containerLevel"></param>
            public TMSScanFileContCoPalResponseType(int tmsHID, int tmsContCoPalID, string containerType, string imb24Barcode, DateTime? dateOfMailing, DateTime? dateTimeScan, string weightTare, string weightTotal, int csaID, string cridID, DateTime? dateCSAEffective, string timeDispatch, string timeArrival, string dayOfWeek, int tripNumber, string recurringApptSeqID, int publicationNumber, int tripVolume, string containerDestZip, string facilityLocaleKey, string mailClass, string processingCategory, string processingCode, string processingCodeLabel, int minLoad, string timeReady, int separationNumber, string labelTo, string labelZip, string timeCriticalAcceptance, int processStatus, DateTime? dateTimeProcessStatus, string entryPointZip, string entryPointFacilityType, string labelContentsLine1, string labelEntryOriginPointLine, string containerLevel)
            {
                // Every one of the 37 values is copied straight through with no normalising. Zip
                // padding and date parsing happen only in the CSA record setters.
                this.TMSHID = tmsHID;
                this.TMSContCoPalID = tmsContCoPalID;
                this.ContainerType = containerType;
                this.IMB24Barcode = imb24Barcode;
                this.DateOfMailing = dateOfMailing;
                this.DateTimeScan = dateTimeScan;
                this.WeightTare = weightTare;
                this.WeightTotal = weightTotal;
                this.CSAID = csaID;
                this.CRIDID = cridID;
                this.DateCSAEffective = dateCSAEffective;
                this.TimeDispatch = timeDispatch;
                this.TimeArrival = timeArrival;
                this.DayOfWeek = dayOfWeek;
                this.TripNumber = tripNumber;
                this.RecurringApptSeqID = recurringApptSeqID;
                this.PublicationNumber = publicationNumber;
                this.TripVolume = tripVolume;
                this.ContainerDestZip = containerDestZip;
                this.FacilityLocaleKey = facilityLocaleKey;
                this.MailClass = mailClass;
                this.ProcessingCategory = processingCategory;
                this.ProcessingCode = processingCode;
                this.ProcessingCodeLabel = processingCodeLabel;
                this.MinLoad = minLoad;
                this.TimeReady = timeReady;
                this.SeparationNumber = separationNumber;
                this.LabelTo = labelTo;
                this.LabelZip = labelZip;
                this.TimeCriticalAcceptance = timeCriticalAcceptance;
                this.ProcessStatus = processStatus;
                this.DateTimeProcessStatus = dateTimeProcessStatus;
                this.EntryPointZip = entryPointZip;
                this.EntryPointFacilityType = entryPointFacilityType;
                this.LabelContentsLine1 = labelContentsLine1;
                this.LabelEntryOriginPointLine = labelEntryOriginPointLine;
                this.ContainerLevel = containerLevel;
            }
        }
        #endregion
        #region tmsclasysidtmsh

        /// <summary>
        /// exposes the request to get tms scan file details
        /// </summary>
        public class TMSClaSysIDTMSHRequestType
        {
            /// <summary>
            /// exposes the claSysID
            /// </summary>
            public int ClaSysID { get; set; }

            /// <summary>
            /// exposes the process status as int (see ProcessStatus)
            /// </summary>
            public int ProcessStatus { get; set; }

            /// <summary>
            /// default ctor
            /// </summary>
            public TMSClaSysIDTMSHRequestType()
            {
            }

            /// <summary>
            /// full ctor
            /// </summary>
            /// <param name="claSysID"></param>
            /// <param name="processStatus"></param>
            public TMSClaSysIDTMSHRequestType(int claSysID, int processStatus)
            {
                this.ClaSysID = claSysID;
                this.ProcessStatus = processStatus;
            }
        }

        /// <summary>
        /// exposes the TMSClaSysIDTMSH response
        /// </summary>
        public class TMSClaSysIDTMSHResponseType
        {
            /// <summary>
            /// exposes the clasysid
            /// </summary>
            public int ClaSysID { get; set; }

            /// <summary>
            /// exposes TMSSourceId
            /// </summary>
            public int TMSSourceID { get; set; }

            /// <summary>
            /// exposes the unique TMS Header Id
            /// </summary>
            public int TMSHID { get; set; }

            /// <summary>
            /// exposes MLSId
            /// </summary>
            public int MLSSysID { get; set; }

            /// <summary>
            /// exposes the dt of mailing, such as 01/30/2015 8:20:00PM
            /// </summary>
            public DateTime? DateOfMailing { get; set; }

            /// <summary>
            /// exposes the import name of the file
            /// </summary>
            public string ImportNameFile { get; set; }

            /// <summary>
            /// exposes the process status as int (see ProcessStatus)
            /// </summary>
            public int ProcessStatus { get; set; }

            /// <summary>
            /// exposes the datetime of process status change
            /// </summary>
            public DateTime? DateTimeProcessStatus { get; set; }

            /// <summary>
            /// default ctor
            /// </summary>
            public TMSClaSysIDTMSHResponseType()
            {
            }

            /// <summary>
            /// full ctor
            /// </summary>
            /// <param name="claSysID"></param>
            /// <param name="tmsSourceID"></param>
            /// <param name="tmshID"></param>
            /// <param name="mLSSysID"></param>
            /// <param name="dateOfMailing"></param>
            /// <param name="importNameFile"></param>
            /// <param name="processStatus"></param>
            /// <param name="dateTimeProcessStatus"></param>
            public TMSClaSysIDTMSHResponseType(int claSysID, int tmsSourceID, int tmshID, int mLSSysID, DateTime? dateOfMailing, string importNameFile, int processStatus, DateTime? dateTimeProcessStatus)
            {
                // The parameter order puts TMSHID before MLSSysID, which differs from
                // TMSScanFileResponseType. Here MLSSysID has no default of 1.
                this.ClaSysID = claSysID;
                this.TMSSourceID = tmsSourceID;
                this.TMSHID = tmshID;
                this.MLSSysID = mLSSysID;
                this.DateOfMailing = dateOfMailing;
                this.ImportNameFile = importNameFile;
                this.ProcessStatus = processStatus;
                this.DateTimeProcessStatus = dateTimeProcessStatus;
            }
        }
        #endregion
        #region tmsclasysidtmstray

        /// <summary>
        /// exposes the request to get tms job tray details
        /// </summary>
        public class TMSClaSysIDTMSTrayRequestType
        {
            /// <summary>
            /// exposes the confirmed claSysID
            /// </summary>
            public int ClaSysID { get; set; }

            /// <summary>
            /// exposes the process status as int (see ProcessStatus)
            /// </summary>
            public int ProcessStatus { get; set; }

            /// <summary>
            /// default ctor
            /// </summary>
            public TMSClaSysIDTMSTrayRequestType()
            {
            }

            /// <summary>
            /// full ctor
            /// </summary>
            /// <param name="claSysID"></param>
            /// <param name="processStatus"></param>
            public TMSClaSysIDTMSTrayRequestType(int claSysID, int processStatus)
            {
                this.ClaSysID = claSysID;
                this.ProcessStatus = processStatus;
            }
        }

        /// <summary>
        /// exposes the TMSClaSysIDTMSTray response
        /// </summary>
        public class TMSClaSysIDTMSTrayResponseType
        {
            /// <summary>
            /// exposes the confirmed claSysID
            /// </summary>
            public int ClaSysID { get; set; }

            /// <summary>
            /// exposes the unique job id
            /// </summary>
            public int TMSJobID { get; set; }

            /// <summary>
            /// exposes the unique container coPal Id
            /// </summary>
            public int TMSContCoPalID { get; set; }

            /// <summary>
            /// exposes the unique container job id
            /// </summary>
            public int TMSContJobID { get; set; }

            /// <summary>
            /// exposes the unique tray id
            /// </summary>
            public int TMSTrayID { get; set; }

            /// <summary>
            /// exposes the tray IMB24 barcode
            /// </summary>
            public string IMB24Barcode { get; set; }

            /// <summary>
            /// exposes the container IMB24 barcode
            /// </summary>
            public string ContainerIMB24Barcode { get; set; }

            /// <summary>
            /// exposes the tray DR barcode
            /// </summary>
            public string DRBarcode { get; set; }

            /// <summary>
            /// exposes the dt of mailing, such as 01/30/2015 8:20:00PM
            /// </summary>
            public DateTime? DateOfMailing { get; set; }

            /// <summary>
            /// exposes the dt the tray was sorted, such as 01/30/2015 8:20:00PM
            /// </summary>
            public DateTime? DateTimeSort { get; set; }

            /// <summary>
            /// exposes the tray size, such as Full Tray, Half Tray...
            /// </summary>
            public string TraySize { get; set; }

            /// <summary>
            /// exposes the tray weight
            /// </summary>
            public string WeightTray { get; set; }

            /// <summary>
            /// exposes the process status as int (see ProcessStatus)
            /// </summary>
            public int ProcessStatus { get; set; }

            /// <summary>
            /// exposes the datetime of process status change
            /// </summary>
            public DateTime? DateTimeProcessStatus { get; set; }

            /// <summary>
            /// default ctor
            /// </summary>
            public TMSClaSysIDTMSTrayResponseType()
            {
            }

            /// <summary>
            /// full ctor
            /// </summary>
            /// <param name="claSysID"></param>
            /// <param name="tmsJobID"></param>
            /// <param name="tmsTrayID"></param>
            /// <param name="imb24Barcode"></param>
            /// <param name="containerIMB24Barcode"></param>
            /// <param name="drBarcode"></param>
            /// <param name="dateOfMailing"></param>
            /// <param name="dateTimeSort"></param>
            /// <param name="traySize"></param>
            /// <param name="weightTray"></param>
            /// <param name="processStatus"></param>
            /// <param name="dateTimeProcessStatus"></param>
            /// <param name="tmsContCoPalID"></param>
            /// <param name="tmsContJobID"></param>
            public TMSClaSysIDTMSTrayResponseType(int claSysID, int tmsJobID, int tmsTrayID, string imb24Barcode, string containerIMB24Barcode, string drBarcode, DateTime? dateOfMailing, DateTime? dateTimeSort, string traySize, string weightTray, int processStatus, DateTime? dateTimeProcessStatus, int tmsContCoPalID, int tmsContJobID)
            {
                // The container ids are passed last but assigned right after the job id, as in
                // TMSScanFileJobTrayResponseType.
                this.ClaSysID = claSysID;
                this.TMSJobID = tmsJobID;
                this.TMSContCoPalID = tmsContCoPalID;
                this.TMSContJobID = tmsContJobID;
                this.TMSTrayID = tmsTrayID;
                this.IMB24Barcode = imb24Barcode;
                this.ContainerIMB24Barcode = containerIMB24Barcode;
                this.DRBarcode = drBarcode;
                this.DateOfMailing = dateOfMailing;
                this.DateTimeSort = dateTimeSort;
                this.TraySize = traySize;
                this.WeightTray = weightTray;
                this.ProcessStatus = processStatus;
                this.DateTimeProcessStatus = dateTimeProcessStatus;
            }
        }
        #endregion
        #region tmsclasysidtmscontjob

        /// <summary>
        /// exposes the request to get tms container job details
        /// </summary>
        public class TMSClaSysIDTMSContJobRequestType
        {
            /// <summary>
            /// exposes the confirmed ClaSysID
            /// </summary>
            public int ClaSysID { get; set; }

            /// <summary>
            /// exposes the process status as int (see ProcessStatus)
            /// </summary>
            public int ProcessStatus { get; set; }

            /// <summary>
            /// default ctor
            /// </summary>
            public TMSClaSysIDTMSContJobRequestType()
            {
            }

            /// <summary>
            /// full ctor
            /// </summary>
            /// <param name="claSysID"></param>
            /// <param name="processStatus"></param>
            public TMSClaSysIDTMSContJobRequestType(int claSysID, int processStatus)
            {
                this.ClaSysID = claSysID;
                this.ProcessStatus = processStatus;
            }
        }

        /// <summary>
        /// exposes the TMSClaSysIDTMSContJob response
        /// </summary>
        public class TMSClaSysIDTMSContJobResponseType
        {
            /// <summary>
            /// exposes the confirmed claSysID
            /// </summary>
            public int ClaSysID { get; set; }

            /// <summary>
            /// exposes the unique, job id
            /// </summary>
            public int TMSJobID { get; set; }

            /// <summary>
            /// exposes the unique container job id
            /// </summary>
            public int TMSContJobID { get; set; }

            /// <summary>
            /// exposes the IMB24 barcode
            /// </summary>
            public string IMB24Barcode { get; set; }

            /// <summary>
            /// exposes the dt of mailing, such as 01/30/2015 8:20:00PM
            /// </summary>
            public DateTime? DateOfMailing { get; set; }

            /// <summary>
            /// exposes the dt of the scan, such as 01/30/2015 8:20:00PM
            /// </summary>
            public DateTime? DateTimeScan { get; set; }

            /// <summary>
            /// exposes the process status as int (see ProcessStatus)
            /// </summary>
            public int ProcessStatus { get; set; }

            /// <summary>
            /// exposes the datetime of process status change
            /// </summary>
            public DateTime? DateTimeProcessStatus { get; set; }

            /// <summary>
            /// default ctor
            /// </summary>
            public TMSClaSysIDTMSContJobResponseType()
            {
            }

            /// <summary>
            /// full ctor
            /// </summary>
            /// <param name="claSysID"></param>
            /// <param name="tmsJobID"></param>
            /// <param name="tmsContJobID"></param>
            /// <param name="imb24Barcode"></param>
            /// <param name="dateOfMailing"></param>
            /// <param name="dateTimeScan"></param>
            /// <param name="processStatus"></param>
            /// <param name="dateTimeProcessStatus"></param>
            public TMSClaSysIDTMSContJobResponseType(int claSysID, int tmsJobID, int tmsContJobID, string imb24Barcode, DateTime? dateOfMailing, DateTime? dateTimeScan, int processStatus, DateTime? dateTimeProcessStatus)
            {
                this.ClaSysID = claSysID;
                this.TMSJobID = tmsJobID;
                this.TMSContJobID = tmsContJobID;
                this.IMB24Barcode = imb24Barcode;
                this.DateOfMailing = dateOfMailing;
                this.DateTimeScan = dateTimeScan;
                this.ProcessStatus = processStatus;
                this.DateTimeProcessStatus = dateTimeProcessStatus;
            }
        }
        #endregion
        #region TMSSetStatus

        /// <summary>
        /// exposes the request to set tms status for corresponding entity, such as tms header, tms job, etc
        /// </summary>
        public class TMSSetStatusRequestType
        {
            /// <summary>
            /// exposes the TMS entity type, such as TMSHeader, TMSJobTray, etc...
            /// </summary>
            public string EntityType { get; set; }

            /// <summary>
            /// exposes the id for corresponding entity
            /// </summary>
            public int EntityID { get; set; }

            /// <summary>
            /// exposes the process status as int (see ProcessStatus)
            /// </summary>
            public int ProcessStatus { get; set; }

            /// <summary>
            /// default ctor
            /// </summary>
            public TMSSetStatusRequestType()
            {
            }

            /// <summary>
            /// full ctor to set status for corresponding entity
            /// </summary>
            /// <param name="entityType"></param>
            /// <param name="entityID"></param>
            /// <param name="processStatus"></param>
            public TMSSetStatusRequestType(string entityType, int entityID, int processStatus)
            {
                // EntityType is free text that names which table the id belongs to. Nothing here
                // checks it against a fixed list.
                EntityType = entityType;
                EntityID = entityID;
                ProcessStatus = processStatus;
            }
        }

        /// <summary>
        /// exposes the response from calling TMSSetStatus()
        /// </summary>
        public class TMSSetStatusResponseType
        {
            /// <summary>
            /// exposes the TMS entity type, such as TMSHeader, TMSJobTray, etc...
            /// </summary>
            public string EntityType { get; set; }

            /// <summary>
            /// exposes the id for corresponding entity
            /// </summary>
            public int EntityID { get; set; }

            /// <summary>
            /// exposes the process status as int (see ProcessStatus)
            /// </summary>
            public int ProcessStatus { get; set; }

            /// <summary>
            /// exposes the result of the TMSSetStatus call
            /// </summary>
            public bool Result { get; set; }

            /// <summary>
            /// exposes the error message if result is false
            /// </summary>
            public string ErrorText { get; set; }

            /// <summary>
            /// default ctor
            /// </summary>
            public TMSSetStatusResponseType()
            {
            }

            /// <summary>
            /// full ctor
            /// </summary>
            /// <param name="entityType"></param>
            /// <param name="entityID"></param>
            /// <param name="processStatus"></param>
            /// <param name="result"></param>
            /// <param name="errorText"></param>
            public TMSSetStatusResponseType(string entityType, int entityID, int processStatus, bool result, string errorText)
            {
                // ErrorText is meant to be read only when Result is false.
                EntityType = entityType;
                EntityID = entityID;
                ProcessStatus = processStatus;
                Result = result;
                ErrorText = errorText;
            }
        }
        #endregion 
        #region TMSSetJobStatusByClaSysID

        /// <summary>
        /// exposes the request classys id and the process status
        /// </summary>
        public class TMSSetJobStatusByClaSysIDRequestType
        {
            /// <summary>
            /// exposes the clasysid
            /// </summary>
            public int ClaSysID { get; set; }

            /// <summary>
            /// exposes the corresponding status to set
            /// </summary>
            public int ProcessStatus { get; set; }

            /// <summary>
            /// default ctor
            /// </summary>
            public TMSSetJobStatusByClaSysIDRequestType()
            {
            }

            /// <summary>
            /// full ctor
            /// </summary>
            /// <param name="claSysID"></param>
            /// <param name="processStatus"></param>
            public TMSSetJobStatusByClaSysIDRequestType(int claSysID, int processStatus)
            {
                this.ClaSysID = claSysID;
                this.ProcessStatus = processStatus;
            }
        }

        /// <summary>
        /// exposes the response from calling TMSSetJobStatusByClaSysID()
        /// </summary>
        public class TMSSetJobStatusByClaSysIDResponseType
        {
            /// <summary>
            /// exposes the clasysid
            /// </summary>
            public int ClaSysID { get; set; }

            /// <summary>
            /// exposes the process status as int (see ProcessStatus)
            /// </summary>
            public int ProcessStatus { get; set; }

            /// <summary>
            /// exposes the result of the TMSSetJobStatusByClaSysID call
            /// </summary>
            public bool Result { get; set; }

            /// <summary>
            /// exposes the error message if result is false
            /// </summary>
            public string ErrorText { get; set; }

            /// <summary>
            /// default ctor
            /// </summary>
            public TMSSetJobStatusByClaSysIDResponseType()
            {
            }

            /// <summary>
            /// full ctor
            /// </summary>
            /// <param name="claSysID"></param>
            /// <param name="processStatus"></param>
            /// <param name="result"></param>
            /// <param name="errorText"></param>
            public TMSSetJobStatusByClaSysIDResponseType(int claSysID, int processStatus, bool result, string errorText)
            {
                this.ClaSysID = claSysID;
                this.ProcessStatus = processStatus;
                this.Result = result;
                this.ErrorText = errorText;
            }
        }
        #endregion
        #region tmsaddjob

        /// <summary>
        /// exposes the request to add tms job based on tms header id
        /// </summary>
        public class TMSAddJobRequestType
        {
            /// <summary>
            /// exposes the unique tmshid id
            /// </summary>
            public int TMSHID { get; set; }

            /// <summary>
            /// exposes the IsCoPal flag, true/false
            /// </summary>
            public byte IsCoPal { get; set; }

            /// <summary>
            /// exposes the process status as int (see ProcessStatus)
            /// </summary>
            public int ProcessStatus { get; set; }

            /// <summary>
            /// exposes the job id
            /// </summary>
            public int ClaSysID { get; set; }

            /// <summary>
            /// exposes the P1 Release Log Id
            /// </summary>
            public int P1ReleaseLogSysID { get; set; }

            /// <summary>
            /// default ctor
            /// </summary>
            public TMSAddJobRequestType()
            {
            }

            /// <summary>
            /// full ctor
            /// </summary>
            /// <param name="tmshID"></param>
            /// <param name="isCoPal"></param>
            /// <param name="processStatus"></param>
            /// <param name="claSysID"></param>
            /// <param name="p1ReleaseLogSysID"></param>
            public TMSAddJobRequestType(int tmshID, byte isCoPal, int processStatus, int claSysID, int p1ReleaseLogSysID)
            {
                // IsCoPal is a byte flag here, so its values are 0 and 1. The job response type
                // uses bool instead.
                this.TMSHID = tmshID;
                this.IsCoPal = isCoPal;
                this.ProcessStatus = processStatus;
                this.ClaSysID = claSysID;
                this.P1ReleaseLogSysID = p1ReleaseLogSysID;
            }
        }

        /// <summary>
        /// exposes the response from adding tms job based on tms header id
        /// </summary>
        public class TMSAddJobResponseType
        {
            /// <summary>
            /// exposes the unique tmshid id
            /// </summary>
            public int TMSHID { get; set; }

            /// <summary>
            /// exposes the unique, TMSJOB ID
            /// </summary>
            public int TMSJOBID { get; set; }

            /// <summary>
            /// exposes the IsCoPal flag, true/false
            /// </summary>
            public byte IsCoPal { get; set; }

            /// <summary>
            /// exposes the process status as int (see ProcessStatus)
            /// </summary>
            public int ProcessStatus { get; set; }

            /// <summary>
            /// exposes the datetime of process status change
            /// </summary>
            public DateTime? DateTimeProcessStatus { get; set; }
            
            /// <summary>
            /// exposes the job id
            /// </summary>
            public int ClaSysID { get; set; }
            
            /// <summary>
            /// exposes the P1 Release Log Id
            /// </summary>
            public int P1ReleaseLogSysID { get; set; }

            /// <summary>
            /// exposes the Result of the db call, true/false
            /// </summary>
            public bool Result { get; set; }

            /// <summary>
            /// exposes any error message if 'Result' is false
            /// </summary>
            public string ErrorText { get; set; }

            /// <summary>
            /// default ctor
            /// </summary>
            public TMSAddJobResponseType()
            {
            }

            /// <summary>
            /// full ctor
            /// </summary>
            /// <param name="tmshID"></param>
            /// <param name="tmsJobID"></param>
            /// <param name="isCoPal"></param>
            /// <param name="processStatus"></param>
            /// <param name="dateTimeProcessStatus"></param>
            /// <param name="claSysID"></param>
            /// <param name="p1ReleaseLogSysID"></param>
            /// <param name="result"></param>
            /// <param name="errorText"></param>
            public TMSAddJobResponseType(int tmshID, int tmsJobID, byte isCoPal, int processStatus, DateTime? dateTimeProcessStatus, int claSysID, int p1ReleaseLogSysID, bool result, string errorText)
            {
                // TMSJOBID holds the job id returned for the added job. Result and ErrorText
                // report whether the add succeeded.
                this.TMSHID = tmshID;
                this.TMSJOBID = tmsJobID;
                this.IsCoPal = isCoPal;
                this.ProcessStatus = processStatus;
                this.DateTimeProcessStatus = dateTimeProcessStatus;
                this.ClaSysID = claSysID;
                this.P1ReleaseLogSysID = p1ReleaseLogSysID;
                this.Result = result;
                this.ErrorText = errorText;
            }
        }
        #endregion
        #region s_tmsUpdateJobP1ReleaseLogSysID

        /// <summary>
        /// exposes the request to update the P1ReleaseLogSysID. for the tmsrecord
        /// </summary>
        public class TMSUpdateJobP1ReleaseLogSysIDRequestType
        {
            /// <summary>
            /// exposes the unique tms job id
            /// </summary>
            public int TMSJOBID { get; set; }

            /// <summary>
            /// exposes the P1 Release Log Id
            /// </summary>
            public int P1ReleaseLogSysID { get; set; }

            /// <summary>
            /// default ctor
            /// </summary>
            public TMSUpdateJobP1ReleaseLogSysIDRequestType()
            {
            }

            /// <summary>
            /// full ctor
            /// </summary>
            /// <param name="tmsJOBID"></param>
            /// <param name="p1ReleaseLogSysID"></param>
            public TMSUpdateJobP1ReleaseLogSysIDRequestType(int tmsJOBID, int p1ReleaseLogSysID)
            {
                // Both values are required to identify the job and the new release log id. The
                // parameterless constructor leaves both at 0.
                this.TMSJOBID = tmsJOBID;
                this.P1ReleaseLogSysID = p1ReleaseLogSysID;
            }
        }
        #endregion
    }
}
