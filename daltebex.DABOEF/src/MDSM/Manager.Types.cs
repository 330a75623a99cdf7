/*
 * Holds the data types shared by the mail-processing manager: a receipt row read from SQL for
 * resending, an error record, the per-site processing configuration with its provider and
 * delivery-path settings, a worker context base class, and the enums for error levels, processing
 * steps, stages and sites. A worker context ties them together. It holds an entity context and a
 * configuration. It queues event rows through AddEvent and commits them through SaveChanges. Any
 * failure in either call becomes a Fatal MDSMProcessError in the context's error collection
 * instead of being thrown, and the caller learns the outcome only from the returned bool.
 */
using System;
using System.Data.Entity;
using System.Linq;
using daltebex.Helpers.Data;
using System.Collections.Generic;
using System.Collections.Concurrent;
using daltebex.Helpers.Notifications;
using System.Text;
using System.Net.Mail;
using System.IO;
using System.Xml.Serialization;
using daltebex.Helpers.Misc;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using daltebex.Helpers.Files;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Drawing.Imaging;

namespace daltebex.DABOEF.MDSM
{
    /// <summary>
    /// One row of a result set describing a receipt, its job and its statement state, copied into
    /// plain properties so the reader can be advanced or closed afterwards.
    /// </summary>
    public class FINReceiptsForResend
    {
        public long MDSMReceiptID { get; set; }
        public long MDSMJobID { get; set; }
        public string StatusValidation { get; set; }
        public string HDRJobID { get; set; }
        public string MDFileName { get; set; }
        public string PSCanceled { get; set; }
        public string PSFinalized { get; set; }
        public string JobAcceptance { get; set; }
        public string PSGenerated { get; set; }
        public DateTime? ReceiptDateTimeUTC { get; set; }
        public string StatementStatus { get; set; }
        public int TotalPieces { get; set; }
        public decimal TotalPostage { get; set; }
        public string ErrorMessage { get; set; }
        public string PSID { get; set; }
        public bool ReSendToPWN { get; set; }

        /// <summary>
        /// Reads the current row by column name, so the query must return every listed column; a
        /// missing column makes the indexer throw. The reader must already be positioned on a row.
        /// </summary>
        public FINReceiptsForResend(System.Data.SqlClient.SqlDataReader reader)
        {
            this.MDSMReceiptID = (Int64)reader["MDSMReceiptID"];
            this.MDSMJobID = (Int64)reader["MDSMJobID"];
            // Convert.ToString turns a DBNull column into an empty string, so none of the string
            // properties end up null.
            this.StatusValidation = Convert.ToString(reader["StatusValidation"]);
            this.HDRJobID = Convert.ToString(reader["HDRJobID"]);
            this.MDFileName = Convert.ToString(reader["MDFileName"]);
            this.PSCanceled = Convert.ToString(reader["PSCanceled"]);
            this.PSFinalized = Convert.ToString(reader["PSFinalized"]);
            this.JobAcceptance = Convert.ToString(reader["JobAcceptance"]);
            this.PSGenerated = Convert.ToString(reader["PSGenerated"]);
            // The "as" cast yields null when the column is DBNull, which is why only this property
            // is nullable.
            this.ReceiptDateTimeUTC = reader["ReceiptDateTimeUTC"] as DateTime?;
            this.StatementStatus = Convert.ToString(reader["StatementStatus"]);
            // Unlike the string columns, the direct casts on the ID, count, postage and flag
            // columns throw InvalidCastException if the column is DBNull or has a different SQL
            // type, for example a smallint instead of int.
            this.TotalPieces = (Int32)reader["TotalPieces"];
            this.TotalPostage = (Decimal)reader["TotalPostage"];
            this.ErrorMessage = Convert.ToString(reader["ErrorMessage"]);
            this.PSID = Convert.ToString(reader["PSID"]);
            this.ReSendToPWN = (Boolean)reader["ReSendToPWN"];
        }
    }

    public partial class Manager
    {
        /// <summary>
        /// An immutable description of one processing problem: where it happened, an optional row,
        /// key and field, a number, a level and an optional exception. The text parts are filled
        /// once in the constructor and exposed only as strings.
        /// </summary>
        public class MDSMProcessError
        {
            public enum NotificationFrequencyEnum
            {
                Always = 1,
                Daily = 2
            }
            public enum SpecialErrorsEnum
            {
                NotSpecial = 1,
                MDRClientNotSupported = 2
            }
            private volatile Object _Locker = new Object();
            private volatile MDSMProcessErrorNumbers _ErrorNumber = new MDSMProcessErrorNumbers();
            private volatile MDSMProcessErrorLevels _ErrorLevel = new MDSMProcessErrorLevels();
            private volatile int _RowNumber = new int();
            private volatile StringBuilder _ErrorDescription = new StringBuilder();
            private volatile StringBuilder _ErrorStaticText = new StringBuilder();
            private volatile StringBuilder _ErrorKey = new StringBuilder();
            private volatile StringBuilder _ErrorField = new StringBuilder();
            private volatile StringBuilder _ErrorLocation = new StringBuilder();
            private volatile Exception _ex;
            /// <summary>
            /// Defaults to Always, and SpecialErrorType defaults to NotSpecial; both stay that way
            /// unless a caller sets them after construction.
            /// </summary>
            private NotificationFrequencyEnum _notificationFrequency = NotificationFrequencyEnum.Always;
            public bool NeedSeparateEmail { get; set; }
            private SpecialErrorsEnum _spErrType = SpecialErrorsEnum.NotSpecial;
            public SpecialErrorsEnum SpecialErrorType { get { return _spErrType; } set { _spErrType = value; } }
            public NotificationFrequencyEnum NotificationFrequency { get { return _notificationFrequency; } set { _notificationFrequency = value; } }
            /// <summary>
            /// Null unless an exception was passed to a constructor.
            /// </summary>
            public Exception Exception { get { return _ex; } }
            /// <summary>
            /// Row 0 means "no row", and the row segment is left out. For example, location
            /// "Import", row 5 and description "bad value" give "Import: R#: 5: bad value", while
            /// row 0 gives "Import: bad value".
            /// </summary>
            public string ErrorLine
            {
                get
                {
                    if (_RowNumber != 0)
                        return string.Format("{0}: R#: {1}: {2}", _ErrorLocation, _RowNumber, _ErrorDescription);
                    else
                        return string.Format("{0}: {1}", _ErrorLocation, _ErrorDescription);
                }
            }
            /// <summary>
            /// Each getter builds a new string from its builder, so callers get a snapshot and
            /// cannot change the stored text.
            /// </summary>
            public string ErrorKey { get { return _ErrorKey.ToString(); } }
            public string ErrorField { get { return _ErrorField.ToString(); } }
            public string ErrorLocation { get { return _ErrorLocation.ToString(); } }
            public MDSMProcessErrorNumbers ErrorNumber { get { return _ErrorNumber; } }
            public string ErrorDescription { get { return _ErrorDescription.ToString(); } }
            public string ErrorStaticText { get { return _ErrorStaticText.ToString(); } }
            public MDSMProcessErrorLevels ErrorLevel { get { return _ErrorLevel; } }

            /// <summary>
            /// Appending to freshly created builders means a null argument leaves that part as an
            /// empty string rather than null.
            /// </summary>
            public MDSMProcessError(int rowNumber, string errorKey, string errorField, string errorLocation, MDSMProcessErrorNumbers errorNumber, string errorDescription, MDSMProcessErrorLevels errorLevel, Exception exception = null)
            {
                _RowNumber = rowNumber;
                _ErrorKey.Append(errorKey);
                _ErrorField.Append(errorField);
                _ErrorLocation.Append(errorLocation);
                _ErrorNumber = errorNumber;
                _ErrorDescription.Append(errorDescription);
                _ErrorLevel = errorLevel;
                _ex = exception;

                // Must run after _ErrorNumber is assigned, because the static text is chosen from
                // it.
                SetStaticErrorText();
            }

            /// <summary>
            /// For errors with no location: row 0 and empty key, field and location, so ErrorLine
            /// reduces to ": description".
            /// </summary>
            public MDSMProcessError(MDSMProcessErrorNumbers errorNumber, string errorDescription, MDSMProcessErrorLevels errorLevel, Exception exception = null)
                : this(0, string.Empty, string.Empty, string.Empty, errorNumber, errorDescription, errorLevel, exception)
            { }

            /// <summary>
            /// Location-only form; the number is None, so ErrorStaticText stays empty.
            /// </summary>
            public MDSMProcessError(string errorLocation, string errorDescription, MDSMProcessErrorLevels errorLevel, Exception ex = null)
                : this(0, string.Empty, string.Empty, errorLocation, MDSMProcessErrorNumbers.None, errorDescription, errorLevel, ex)
            { }

            /// <summary>
            /// Same as the location-only form but keeps the caller's number, so Disabled or
            /// NotFound still get their static text.
            /// </summary>
            public MDSMProcessError(string errorLocation, string errorDescription, MDSMProcessErrorNumbers errorNumber, MDSMProcessErrorLevels errorLevel, Exception ex = null)
                : this(0, string.Empty, string.Empty, errorLocation, errorNumber, errorDescription, errorLevel, ex)
            { }

            /// <summary>
            /// Only Disabled and NotFound produce text; None, Exception and any other value leave
            /// ErrorStaticText empty.
            /// </summary>
            private void SetStaticErrorText()
            {
                switch (_ErrorNumber)
                {
                    case MDSMProcessErrorNumbers.Disabled:
                        _ErrorStaticText.Append("Configuration is set to Disabled");
                        break;
                    case MDSMProcessErrorNumbers.NotFound:
                        _ErrorStaticText.Append("Location or file not found");
                        break;
                    case MDSMProcessErrorNumbers.None:
                        break;
                    default:
                        _ErrorStaticText.Append(string.Empty);
                        break;
                }
            }
        }

        /// <summary>
        /// Settings for one configuration at one site: network paths, retention periods, e-mail
        /// options, service providers, monitored receipt errors and statement delivery paths.
        /// </summary>
        public class MDSMProcessConfig
        {
            public readonly string EDocsEntryTempDirectoryName = "EDocsEntryTemp";
            public readonly string QFDatMailCopyTempDirectoryName = "QFDatMailCopyTemp";

            /// <summary>
            /// Each instance gets its own list of integer codes. Readonly stops the field from
            /// being reassigned, but the list itself can still be added to or cleared.
            /// </summary>
            public readonly List<int> ReceiptWarningCodes = new List<int>
            {
                7082, 7083, 7084, 7096, 7097, 7098, 7100, 7101, 7102, 7103,
                7109, 7110, 7112, 7114, 7116, 7117, 7118, 7119, 7120, 7121,
                7123, 7124, 7128, 7130, 7135, 7138, 7139, 7140, 7141, 7142,
                7143, 7145, 7147, 7148, 7157, 7158, 7159, 7160, 7161, 7167,
                7171, 7177, 7178, 7181, 7182, 7183, 7184, 7186, 7188, 7194,
                7195, 7196, 7197, 7203, 7204, 7215, 7219, 7220, 7222, 7223,
                7224, 7225, 7229, 7230, 7231, 7236, 7237, 7242, 7251
            };

            private List<ReceiptWarning> receiptWarningList;

            /// <summary>
            /// Sets the retention defaults: 7 days for logged message data and 180 days for
            /// database records. ClientLogMaxSizeKB and ClientLogFilesKeepNumber are left at 0.
            /// </summary>
            public MDSMProcessConfig() 
            {
                this.NumDaysToKeepLoggedMessageData = 7;
                this.NumDaysToKeepRecordsInDB = 180;
                this.CanArchiveDebugLog = false;
                this.IsEDocsInfoValid = false;
                this.MDRClientWrongSite = false;
            }

            /// <summary>
            /// Chains to the parameterless constructor first, so the retention and flag defaults
            /// are in place before the supplied values are assigned. The provider and
            /// monitored-error lists are stored as given, not copied.
            /// </summary>
            public MDSMProcessConfig(long mdsmConfigStatusID,
                                    int configID,
                                    string site,
                                    string nameConfig,
                                    string uncMDRClient,
                                    string uncDATMAILExport,
                                    string uncMDRBatchFile1,
                                    string uncMDRBatchFile2,
                                    string uncJobFail,
                                    string uncJobRepository,
                                    string uncJobSuccess,
                                    string uncReceiptRepository,
                                    string uncRejectedFiles,
                                    string uncValidationLog,
                                    bool onFailureEMail,
                                    bool onSuccessEMail,
                                    string emailAccounts,
                                    List<ServiceProvider> providers,
                                    List<MonitoredReceiptTag> monitoredReceiptErrors
                )
                : this()
            {
                this.MDSMConfigStatusID = mdsmConfigStatusID;
                this.ConfigID = configID;
                this.Site = site;
                this.NameConfig = nameConfig;
                this.UNCMDRClient = uncMDRClient;
                this.UNCDATMAILExport = uncDATMAILExport;
                this.UNCMDRBatchFile1 = uncMDRBatchFile1;
                this.UNCMDRBatchFile2 = uncMDRBatchFile2;
                this.UNCJobFail = uncJobFail;
                this.UNCJobRepository = uncJobRepository;
                this.UNCJobSuccess = uncJobSuccess;
                this.UNCReceiptRespository = uncReceiptRepository;
                this.UNCRejectedFiles = uncRejectedFiles;
                this.UNCValidationLog = uncValidationLog;
                this.OnFailureEMail = onFailureEMail;
                this.OnSuccessEMail = onSuccessEMail;
                this.EMailAccounts = emailAccounts;
                this.ServiceProvidersList = providers;
                this.MonitoredReceiptErrors = monitoredReceiptErrors;
            }

            public long MDSMConfigStatusID { get; set; }
            public int ConfigID { get; set; }
            public string Site { get; set; }
            public string NameConfig { get; set; }

            public int NumDaysToKeepLoggedMessageData { get; set; }
            public int NumDaysToKeepRecordsInDB { get; set; }
            /// <summary>
            /// These two have no default in either constructor and stay 0 unless set.
            /// </summary>
            public int ClientLogMaxSizeKB { get; set; }
            public int ClientLogFilesKeepNumber { get; set; }

            public string UNCMDRClient { get; set; }
            public string UNCDATMAILExport { get; set; }
            public string UNCMDRBatchFile1 { get; set; }
            public string UNCMDRBatchFile2 { get; set; }

            public bool MailerUsesDATMAIL { get; set; }

            public string StatementUpdaterExecutableFilePath { get; set; }

            public string DATMAILImportFolder { get; set; }
            public string NameCompany { get; set; }

            public bool IsEDocsInfoValid { get; set; }
            public ProvisionInfo Provision { get; set; }

            public StatementDeliveryDownloadPath XmlStatementDeliveryPath { get; set; }
            public StatementDeliveryDownloadPath PdfStatementDeliveryPath { get; set; }

            public string UNCJobFail { get; set; }
            public string UNCJobRepository { get; set; }
            public string UNCJobSuccess { get; set; }
            public string UNCReceiptRespository { get; set; }
            public string UNCRejectedFiles { get; set; }
            public string UNCValidationLog { get; set; }

            public bool OnFailureEMail { get; set; }
            public bool OnSuccessEMail { get; set; }
            public string EMailAccounts { get; set; }

            public bool CanArchiveDebugLog { get; set; }

            public List<ServiceProvider> ServiceProvidersList { get; set; }
            public List<MonitoredReceiptTag> MonitoredReceiptErrors { get; set; }
            public List<MonitoredLogEvent> MonitoredLogEvents { get; set; }

            /// <summary>
            /// The getter never returns null: a missing list, including one set to null, is
            /// replaced by a new empty list on the next read.
            /// </summary>
            public List<ReceiptWarning> ReceiptWarningList 
            {
                get
                {
                    if(receiptWarningList == null)
                    {
                        receiptWarningList = new List<ReceiptWarning>();
                    }
                    return receiptWarningList;
                }
                set
                {
                    receiptWarningList = value;
                }
            }

            /// <summary>
            /// Left out of XmlSerializer output and reset to its default when deserialized.
            /// </summary>
            [XmlIgnore]
            public bool MDRClientWrongSite { get; set; }
        }

        public class ServiceProvider
        {
            public string ServiceProviderName { get; set; }
            public string AccountNumber { get; set; }
            public string ServiceProviderImportFolder { get; set; }
            public string CompanyName { get; set; }
        }

        public class StatementDeliveryDownloadPath
        {
            public string Path { get; set; }
            public bool IsCRIDSubDirectorySelected { get; set; }
            public bool UseCustomNaming { get; set; }
            public string FileTemplate { get; set; }
            public string FileNameDelimiter { get; set; }
            public string SubfoldersTemplate { get; set; }
        }

        public class ReceiptWarning
        {
            public int ErrorCode { get; set; }
            public string WarningMessage { get; set; }
            public string MDFileName { get; set; }
        }

        /// <summary>
        /// Shared state for one worker: the entity context, its configuration, the step it is on,
        /// collected receipt messages, errors and a log. Finished starts unsignaled.
        /// </summary>
        public class MDSMWorkerThreadContextBase
        {
            public wbDBEntities Context { get; set; }
            public MDSMProcessConfig Config { get; set; }
            public MDSMProcessSteps CurrentStep { get; set; }
            public List<MonitoredReceiptTag> ReceiptErrorMessages = new List<MonitoredReceiptTag>();
            /// <summary>
            /// An AutoResetEvent: each Set releases a single waiter and then resets itself.
            /// </summary>
            public System.Threading.EventWaitHandle Finished = new System.Threading.AutoResetEvent(false);
            public ThreadSafeErrorsWarningsCollection ErrorsWarningsCollection = new ThreadSafeErrorsWarningsCollection();
            public ThreadSafeLog Log = new ThreadSafeLog();

            /// <summary>
            /// Queues a new event row for the given job, timestamped with the current UTC time. It
            /// returns true once the row is added to the context. On any exception it records a
            /// Fatal error, located at the current step's name with number Exception, and returns
            /// false.
            /// </summary>
            public bool AddEvent(MDSMJob aMDSMJob, string eventSource, string eventText)
            {
                bool added = false;
                object locker = new object();

                lock (locker)
                {
                    try
                    {
                        MDSMEvent mdsmEvent = new MDSMEvent
                        {
                            MDSMJob = aMDSMJob,
                            EventDateTimeUTC = System.DateTime.UtcNow,
                            EventSource = eventSource,
                            EventText = eventText
                        };
                        // This only attaches the row to the context; nothing reaches the database
                        // until SaveChanges succeeds.
                        this.Context.AddToMDSMEvents(mdsmEvent);
                        added = true;
                    }
                    catch (InvalidOperationException ioe)
                    {
                        this.ErrorsWarningsCollection.Add(new MDSMProcessError(0, string.Empty, string.Empty, this.CurrentStep.ToString(), MDSMProcessErrorNumbers.Exception,
                                                           daltebex.Helpers.Misc.StringHelpers.GetExceptionMessage(ioe), MDSMProcessErrorLevels.Fatal, ioe));
                    }
                    catch (System.Data.OptimisticConcurrencyException oce)
                    {
                        // OptimisticConcurrencyException derives from UpdateException, so its
                        // clause has to come before the UpdateException clause or it could never
                        // be reached.
                        this.ErrorsWarningsCollection.Add(new MDSMProcessError(0, string.Empty, string.Empty, this.CurrentStep.ToString(), MDSMProcessErrorNumbers.Exception,
                                                           StringHelpers.GetExceptionMessage(oce), MDSMProcessErrorLevels.Fatal, oce));
                    }
                    catch (System.Data.UpdateException ue)
                    {
                        this.ErrorsWarningsCollection.Add(new MDSMProcessError(0, string.Empty, string.Empty, this.CurrentStep.ToString(), MDSMProcessErrorNumbers.Exception,
                                                           StringHelpers.GetExceptionMessage(ue), MDSMProcessErrorLevels.Fatal, ue));

                        // Adds one more Fatal entry for each item in the exception's Data
                        // dictionary, after the entry for the exception itself.
                        foreach (var de in ue.Data)
                        {
                            this.ErrorsWarningsCollection.Add(new MDSMProcessError(0, string.Empty, string.Empty, this.CurrentStep.ToString(), MDSMProcessErrorNumbers.Exception,
                                                              de.ToString(), MDSMProcessErrorLevels.Fatal, null));
                        }
                    }
                    catch (Exception ex)
                    {
                        this.ErrorsWarningsCollection.Add(new MDSMProcessError(0, string.Empty, string.Empty, this.CurrentStep.ToString(), MDSMProcessErrorNumbers.Exception,
                                                          StringHelpers.GetExceptionMessage(ex), MDSMProcessErrorLevels.Fatal, ex));
                    }
                }

                // False means an error was recorded in ErrorsWarningsCollection; callers must
                // check it there, since nothing is thrown.
                return added;
            }

            /// <summary>
            /// Commits all pending changes in the context. On failure it records Fatal errors the
            /// same way AddEvent does and returns false. The errors use the location form, so their
            /// number is None.
            /// </summary>
            public bool SaveChanges()
            {
                bool saved = false;
                object locker = new object();
                // GetType returns the runtime type, so a derived context class named ReceiptWorker
                // would report "ReceiptWorker.SaveChanges".
                string source = string.Format("{0}.SaveChanges", this.GetType().Name);

                lock (locker)
                {
                    // Save all changes to the database for all objects in the context
                    try
                    {
                        this.Context.SaveChanges();
                        saved = true;
                    }
                    catch (InvalidOperationException ioe)
                    {
                        this.ErrorsWarningsCollection.Add(new MDSMProcessError(source, StringHelpers.GetExceptionMessage(ioe), MDSMProcessErrorLevels.Fatal, ioe));
                    }
                    catch (System.Data.OptimisticConcurrencyException oce)
                    {
                        this.ErrorsWarningsCollection.Add(new MDSMProcessError(source, StringHelpers.GetExceptionMessage(oce), MDSMProcessErrorLevels.Fatal, oce));
                    }
                    catch (System.Data.UpdateException ue)
                    {
                        this.ErrorsWarningsCollection.Add(new MDSMProcessError(source, StringHelpers.GetExceptionMessage(ue), MDSMProcessErrorLevels.Fatal, ue));

                        foreach (var de in ue.Data)
                        {
                            this.ErrorsWarningsCollection.Add(new MDSMProcessError(source, de.ToString(), MDSMProcessErrorLevels.Fatal, null));
                        }
                    }
                    catch (Exception ex)
                    {
                        this.ErrorsWarningsCollection.Add(new MDSMProcessError(source, StringHelpers.GetExceptionMessage(ex), MDSMProcessErrorLevels.Fatal, ex));
                    }
                }

                return saved;
            }
        }

        /// <summary>
        /// Stored as a byte. Lower numbers are not ordered by severity: Error (3) is more severe
        /// than Warning (2).
        /// </summary>
        public enum MDSMProcessErrorLevels : byte
        {
            Unspecified = 0,
            Fatal = 1,           // Unrecoverable error
            Warning = 2,         // Possible processing problem
            Error = 3,           // Processing problem
            Info = 4,            // Information only
            Notification = 5,    // Reported to the users, no problem
            Debug = 6,           // Trace only
            /// <summary>
            /// Lower-case aliases share values with Warning and Error, so parsing "warning" or
            /// "critical" gives the same value as the capitalised member.
            /// </summary>
            warning = Warning,
            critical = Error
        }
        /// <summary>
        /// SetStaticErrorText gives NotFound and Disabled their fixed wording; Exception is the
        /// number AddEvent uses for caught exceptions.
        /// </summary>
        public enum MDSMProcessErrorNumbers
        {
            None = 0,
            NotFound = 1,
            Disabled = 2,
            Exception = 3
        }

        /// <summary>
        /// Values run sequentially from None = 0 to UnprovisionLocation = 13. AddEvent uses the
        /// member name as the error location.
        /// </summary>
        public enum MDSMProcessSteps
        {
            None,
            Initialize,
            MDRStarter,
            MDExportWatcher,
            MDRValidationLogWatcher,
            MDRDebugLogWatcher,
            MDRReceiptXMLWatcher,
            MDRStagingOperation,
            UpdateExistingPlugInConfigurations,
            DeleteOldJobs,
            CreateMdeDocsEntry,
            CreateStatementDelivery,
            ReSendFINReceipts,
            UnprovisionLocation,
            /// <summary>
            /// Set explicitly, so it stays at 999 even if steps are added above it.
            /// </summary>
            Finished = 999
        }

        public enum StageType
        {
            Stage = 0,
            PreStage = 1,
            FinalStage = 2,
            /// <summary>
            /// An alias with the same value as FinalStage, so the two cannot be told apart once
            /// stored.
            /// </summary>
            PostStage = FinalStage,
            JobCreator = 3
        }

        /// <summary>
        /// Numbering starts at 1, so the default value 0, for example in a new MDSMPlugInConfig,
        /// matches no named site.
        /// </summary>
        public enum USPSSite
        {
            PROD = 1,
            CAT = 2,
            TEM = 3,
            PREPROD = 4
        }

        /// <summary>
        /// A value type: copies are independent, and Active and Disabled are bytes rather than
        /// bools.
        /// </summary>
        public struct MDSMPlugInConfig
        {
            public int PlugInConfigID;
            public string PlugInConfigName;
            public USPSSite Site;
            public Byte Active;
            public Byte Disabled;
        }
    }
}
