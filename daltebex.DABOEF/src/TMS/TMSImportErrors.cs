using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using NLog;

namespace daltebex.DABOEF.TMS
{
    /// <summary>
    /// Process status of the TMS rows (TMSH, TMSJob, TMSContJob, TMSContCoPal, TMSTray), stored as
    /// int in their ProcessStatus column (valid range 1-20; 2 means the row is imported).
    /// </summary>
    public enum TMSProcessStatuses
    {
        None = 0,
        Importing = 1,
        IMPORTING = Importing,
        ImportFailed = 3,
        ERROR = ImportFailed,
        WithErrors = 4,
        ARCHIVED = 5
    }

    /// <summary>
    /// Steps of a TMS import, named in the messages it logs.
    /// </summary>
    public enum TMSImportSteps
    {
        Initialize,
        ImportFile,
        ImportWBIScanData,
        ImportCarterXMLDefaultData,
        ImportCarterXML10DigitMLOCRData,
        ImportCapstoneXMLStdMLOCRData,
        ProcessEpilogue
    }

    /// <summary>
    /// Format of a Carter scan source file.
    /// </summary>
    public enum CarterSourceTypes
    {
        None,
        CSV,
        XML
    }

    /// <summary>
    /// Which date an imported TMS job gets as its mailing date.
    /// </summary>
    public enum MailingJobDateTypes
    {
        IgnoreMailingJobDates,
        UseCurrentDate,
        UseScanTimeNewest
    }

    public enum TMSImportErrorLevels
    {
        Unspecified,
        Info,
        Warning,
        Error,
        Fatal
    }

    /// <summary>
    /// Error numbers of a TMS import, stored in TMSError.ErrorNumber.
    /// </summary>
    public enum TMSImportErrorNumbers
    {
        None = 0,
        IMBMJobNotFound = 1,
        BarcodeMultipleSites = 2,
        RelatedMDimportlogNotFound = 3
    }

    /// <summary>
    /// One message of a TMS import: where it happened (row, table, step), its number, text and level.
    /// </summary>
    public class TMSImportError
    {
        public int RowNumber { get; set; }
        public string ErrorStaticText { get; set; }
        public string TableName { get; set; }
        public string ErrorLocation { get; set; }
        public TMSImportErrorNumbers ErrorNumber { get; set; }
        public string ErrorDescription { get; set; }
        public TMSImportErrorLevels ErrorLevel { get; set; }

        public TMSImportError(int rowNumber, string errorStaticText, string tableName, string errorLocation,
            TMSImportErrorNumbers errorNumber, string errorDescription, TMSImportErrorLevels errorLevel)
        {
            RowNumber = rowNumber;
            ErrorStaticText = errorStaticText;
            TableName = tableName;
            ErrorLocation = errorLocation;
            ErrorNumber = errorNumber;
            ErrorDescription = errorDescription;
            ErrorLevel = errorLevel;
        }

        public override string ToString()
        {
            return string.Format("{0}: {1} {2} {3} (row {4}, table {5}, {6})", ErrorLevel, ErrorStaticText, ErrorNumber, ErrorDescription, RowNumber, TableName, ErrorLocation);
        }
    }

    /// <summary>
    /// The messages of a TMS import.
    /// </summary>
    public class TMSImportErrors
    {
        private static readonly Logger logger = LogManager.GetLogger("TMS");
        private readonly List<TMSImportError> _errors = new List<TMSImportError>();

        public List<TMSImportError> Errors
        {
            get { return _errors; }
        }

        /// <summary>All messages, one per line.</summary>
        public string ErrorsLines
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                lock (_errors)
                {
                    foreach (TMSImportError error in _errors)
                        sb.AppendLine(error.ToString());
                }
                return sb.ToString();
            }
        }

        public void Add(TMSImportError error)
        {
            lock (_errors)
                _errors.Add(error);
        }

        /// <summary>
        /// Adds the message; writes it to the trace (with the seconds since processStartTime) and
        /// to the log as asked.
        /// </summary>
        public void Add(TMSImportError error, bool writeTrace, DateTime processStartTime, bool logToXLogger)
        {
            Add(error);
            if (writeTrace)
                Trace.WriteLine(string.Format("{0} [{1:0.000}s]", error, (DateTime.Now - processStartTime).TotalSeconds));
            if (logToXLogger)
            {
                switch (error.ErrorLevel)
                {
                    case TMSImportErrorLevels.Fatal:
                    case TMSImportErrorLevels.Error:
                        logger.Error(error.ToString());
                        break;
                    case TMSImportErrorLevels.Warning:
                        logger.Warn(error.ToString());
                        break;
                    default:
                        logger.Info(error.ToString());
                        break;
                }
            }
        }

        public void ResetContent()
        {
            lock (_errors)
                _errors.Clear();
        }
    }
}
