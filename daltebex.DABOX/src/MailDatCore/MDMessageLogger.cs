using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using daltebex.CommonX.Enumerations;
using daltebex.Helpers.Misc;

namespace daltebex.DABOX.MailDatCore
{
    /// <summary>
    /// MailDat message logger manipulation layer class
    /// </summary>
    public class MDMessageLogger 
    {
        /// <summary>
        /// Default delegate type
        /// </summary>
        /// <param name="msg">Message to display that was produced by the MDMessageLogger</param>
        /// <param name="logToTrace">Indicates whether MessageManager should log msg to trace</param>
        /// <param name="processStartTime">Time taken since a process started, for logging diagnostics</param>
        public delegate void PostStatusMessageDelegate(string msg, bool logToTrace, DateTime processStartTime);

        /// <summary>
        /// Delegate used to post validation-type messages to users via the UI
        /// </summary>
        public PostStatusMessageDelegate PostStatusMessage { get; set; }

        /// <summary>
        /// Property exposing the list of error objects
        /// </summary>
        public List<MDMessage> Messages 
        { 
            get 
            { 
                return _MessagesList; 
            }
        }

        /// <summary>
        /// Property containing the error lines of the MDMessages
        /// </summary>
        public string ErrorsLines
        {
	        get
	        {
                lock(_MessagesList)
                {
                    StringBuilder sb = new StringBuilder();
                    foreach (MDMessage errorInfo in _MessagesList)
                    {
                        // Only ProcessError and ProcessFatal messages are included here; warnings
                        // and info are left out.
                        if (errorInfo.ErrorLevel == MDImportErrorLevels.ProcessError || errorInfo.ErrorLevel == MDImportErrorLevels.ProcessFatal)
                        {                     
                            sb.Append(errorInfo.ErrorLine + Environment.NewLine);
                        }
                    }

                    return sb.ToString();
                }
	        }
        }

        /// <summary>
        /// Gets the Info lines.
        /// </summary>
        /// <value>The info lines.</value>
        public string InfoLines
        {
            get
            {
                lock (_MessagesList)
                {
                    StringBuilder sb = new StringBuilder();
                    foreach (MDMessage errorInfo in _MessagesList)
                    {
                        if (errorInfo.ErrorLevel == MDImportErrorLevels.ProcessInfo)
                        {
                            sb.Append(FormatMessageForUI(errorInfo) + Environment.NewLine);
                        }
                    }
                    return sb.ToString();
                }
            }
        }

        /// <summary>
        /// Gets the Info and Warning lines.
        /// </summary>
        /// <value>The info and warning lines.</value>
        public string InfoAndWarningLines
        {
	        get
	        {
                lock (_MessagesList)
                {
                    List<MDMessage> messageInfoEntries = new List<MDMessage>();
                    // The list is copied while the lock is held, so the join below works on a
                    // snapshot.
                    messageInfoEntries.AddRange(_MessagesList.Where(mie => mie.ErrorLevel == MDImportErrorLevels.ProcessInfo || mie.ErrorLevel == MDImportErrorLevels.ProcessWarning));

                    return String.Join(Environment.NewLine, messageInfoEntries.Select(mie => FormatMessageForUI(mie)));
                }
	        }
        }

        /// <summary>
        /// Gets the ValidationErrorsHeaderTSV.
        /// </summary>
        /// <value>The validation errors header.</value>
        public string ValidationErrorsHeaderTSV
        {
	        get
	        {
		        // The column order matches MDMessage.ValidationErrorLineTSV.
		        return "Severity\tRow\tFieldName\tFieldData\tErrorDescr\tErrorData" + Environment.NewLine;
	        }
        }
        /// <summary>
        /// Gets the ValidationErrorsHeaderCSV.
        /// </summary>
        /// <value>The validation errors header.</value>
        public string ValidationErrorsHeaderCSV
        {
            get
            {
                return "Severity,Row,FieldName,FieldData,ErrorDescr,ErrorData" + Environment.NewLine;
            }
        }

        /// <summary>
        /// Gets the ValidationErrorsLinesTSV.
        /// </summary>
        public string ValidationErrorsLinesTSV
        {
	        get
	        {
		        return getValidationErrorsLines(true);
	        }
        }
        /// <summary>
        /// Gets the ValidationErrorsLinesCSV.
        /// </summary>
        public string ValidationErrorsLinesCSV
        {
            get
            {
                return getValidationErrorsLines(false);
            }
        }

        /// <summary>
        /// returns the number of regular error messages
        /// </summary>
        public int NumErrorsRegular { get; private set; }

        /// <summary>
        /// returns the number of error messages associated with validating rows of data (versus messages related to program errors)
        /// </summary>
        public int NumErrorsValidation { get; private set; }

        /// <summary>
        /// Held errors list
        /// </summary>
        private List<MDMessage> _MessagesList = new List<MDMessage>();

        /// <summary>
        /// Keeps a count of the validation error types processed thus far
        /// </summary>
        private Dictionary<string, ValidationErrorCountPair> _validationErrorsCountMap = new Dictionary<string, ValidationErrorCountPair>();

        /// <summary>
        /// Used to construct a unique key to lookup the count of entries matching the error
        /// </summary>
        private StringBuilder _errorPairLookupKey = new StringBuilder();

        private readonly string _cumulativeErrorsEncounteredText = "additional errors like this one were encountered.";

        /// <summary>
        /// At most this many messages per key are kept. The next one, number 11, becomes the
        /// summary message, and any after it are only counted.
        /// </summary>
        private readonly int _maxNumValErrorsToLog = 10;  // arbitrary number of validation errors to log, 10 gives nice round figure

        /// <summary>
        /// MDMessageLogger constructor
        /// </summary>
        public MDMessageLogger()
        {
        }


        /// <summary>
        /// Add an already constructed MDMessages object to the container.
        /// </summary>
        public void Add(MDMessage errorInfo)
        {
            Add(errorInfo, false);
        }

        /// <summary>
        /// Add an already constructed MDMessages object to the container, logging to trace if needed.
        /// </summary>
        private void Add(MDMessage errorInfo, bool logToTrace)
        {
            try
            {
                // Hack - standard logger does not log msgs about validation errors due to volume. Add code so that log contains 
                // counts of validation errors (only valid for validation-type errors).

                if (errorInfo.IsValidationError)
                {
                    ValidationErrorCountPair errorCountPair;

                    // The count map and its key builder are guarded by _errorPairLookupKey.
                    // ResetContent and DeleteValidationMessages use other locks to clear the map.
                    lock( _errorPairLookupKey)
                    {
                        // count errors

                        if (errorInfo.ErrorLevel == MDImportErrorLevels.ProcessError || errorInfo.ErrorLevel == MDImportErrorLevels.ProcessFatal)
                        {
                            // The count is taken before the cap is applied, so it stays accurate
                            // even when messages are dropped.
                            this.NumErrorsValidation++;
                        }

                        // create unique key to lookup validation error counts

                        _errorPairLookupKey.Remove(0, _errorPairLookupKey.Length);
                        _errorPairLookupKey.Append(errorInfo.ErrorKey + ":" + errorInfo.ErrorFieldName + ":" + errorInfo.ErrorNumber.ToString());

                        if (_validationErrorsCountMap.TryGetValue(_errorPairLookupKey.ToString(), out errorCountPair))
                        {
                            errorCountPair.numTimes++;  // this is an instance of an existing validation error
                        }
                        else
                        {
                            errorCountPair = new ValidationErrorCountPair();
                            errorCountPair.errorInfo = errorInfo;
                            errorCountPair.numTimes = 1;  // the first instance of this validation error
                            _validationErrorsCountMap[_errorPairLookupKey.ToString()] = errorCountPair;
                        }

                    }

                    // log validation errors

                    if (errorCountPair.numTimes <= _maxNumValErrorsToLog)
                    {
                        lock (_MessagesList)
                        {
                            _MessagesList.Add(errorInfo);   
                        }
                    }
                    else if (errorCountPair.numTimes == _maxNumValErrorsToLog + 1)
                    {
                        // The incoming message object itself is changed into the summary.
                        // UpdateValidationErrorsCounts later adds the overflow count to its text,
                        // for example "5 additional errors like this one were encountered."
                        errorInfo.ErrorDescription = _cumulativeErrorsEncounteredText;  // set comment to indicate lots of errors encountered

                        errorInfo.ErrorFieldData = string.Empty;  // clear this since it is not meaningful now

                        lock (_MessagesList)
                        {
                            _MessagesList.Add(errorInfo);   
                        }

                        // don't log any more instances beyond this summary message
                    }
                }
                else
                {
                    lock (_MessagesList)
                    {
                        if (errorInfo.ErrorLevel == MDImportErrorLevels.ProcessError || errorInfo.ErrorLevel == MDImportErrorLevels.ProcessFatal)
                        {
                            this.NumErrorsRegular++;
                        }
                        _MessagesList.Add(errorInfo);
                    }

                    if (logToTrace)
                    {
                        WriteTraceMessage(FormatMessageForLog(errorInfo));
                    }

                    // Validation messages never reach the trace or the UI. Only process messages
                    // are posted here.
                    if (this.PostStatusMessage != null)
                    {
                        // The lock is on the delegate object, so calls through the same delegate
                        // instance run one at a time.
                        lock (PostStatusMessage)
                        {
                            this.PostStatusMessage(FormatMessageForUI(errorInfo), false, System.DateTime.Now);
                        }
                    }
                }
            }
            catch // any exceptions in Add suppressed so logger won't abort process if exception
            {}
        }

        /// <summary>
        /// Add an already constructed MDMessages object to the container, logging to trace and UI if needed.
        /// </summary>
        private void Add(MDMessage msgInfo, bool logToUI, DateTime processStartTime, bool logToXLogger)
        {
            try
            {
                lock (_MessagesList)
                {
                    if (msgInfo.ErrorLevel == MDImportErrorLevels.ProcessError || msgInfo.ErrorLevel == MDImportErrorLevels.ProcessFatal)
                    {
                        this.NumErrorsRegular++;
                    }
                    _MessagesList.Add(msgInfo);
                }

                // These messages are always written to trace; logToXLogger is not used.
                WriteTraceMessage(FormatMessageForUI(msgInfo));

                if (logToUI)
                {
                    if (this.PostStatusMessage != null)
                    {
                        lock (PostStatusMessage)
                        {
                            this.PostStatusMessage(this.FormatMessageForUI(msgInfo), false, processStartTime);
                        }                     
                    }
                    else // when calling directly from this SDK may not have a mechanism to send messages to UI (e.g. in test bench harness), so just set UI flag
                    {
                        msgInfo.IsUIMessage = true;
                    }
                }
            }
            catch // any exceptions in Add suppressed so logger won't abort process if exception
            {}
        }

        /// <summary>
        /// Add errors from another MDMessageLogger to this container
        /// </summary>
        public void Append(MDMessageLogger messages)
        {
            lock (_MessagesList)
            {
                // The messages are shared, not copied. The source logger's own count map is not
                // merged, so caps are not applied across the two loggers.
                _MessagesList.AddRange(messages.Messages);
                this.NumErrorsRegular += messages.NumErrorsRegular;
                this.NumErrorsValidation += messages.NumErrorsValidation;
            }

            if (this.PostStatusMessage != null)
            {
                // The source list is read here without holding its lock.
                foreach (MDMessage errorInfo in messages.Messages)
                {
                    if (errorInfo.IsUIMessage)
                    {
                        lock (PostStatusMessage)
                        {
                            this.PostStatusMessage(FormatMessageForUI(errorInfo), false, DateTime.Now);
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Deletes all validation messages from message list
        /// </summary>
        public void DeleteValidationMessages()
        {
	        lock (_MessagesList)
            {
                // Stepping back after RemoveAt makes sure the item that moves into slot i is
                // checked too.
                for (int i = 0; i < _MessagesList.Count; i++ )
                {
                    if (_MessagesList[i].IsValidationError )
                    {
                        // NumErrorsValidation is not reset here, so it still includes the removed
                        // messages.
                        _MessagesList.RemoveAt(i);
                        i--;
                    }
                }
	        }

            lock( _validationErrorsCountMap)
            {
                _validationErrorsCountMap.Clear();
            }
        }

        /// <summary>
        /// Return string of all errors info formatted with linefeeds
        /// </summary>
        /// <returns>String with all message info formatted in a multi-line string</returns>
        private string getValidationErrorsLines(bool getTSVFormat)
        {
            StringBuilder validationErrorsLines = new StringBuilder();

	        lock (_MessagesList)
            {
                // This orders by the first three characters of the key. Substring throws if a
                // validation key is shorter than 3 characters.
                foreach (MDMessage eInfo in from eInfo in _MessagesList where eInfo.IsValidationError orderby eInfo.ErrorKey.Substring(0, 3) select eInfo )
                {
                    if (getTSVFormat)
                    {
                        validationErrorsLines.Append(eInfo.ValidationErrorLineTSV + Environment.NewLine);
                    }
                    else
                    {
                        validationErrorsLines.Append(eInfo.ValidationErrorLineCSV + Environment.NewLine);
                    }
                }
	        }

            return validationErrorsLines.ToString();
        }

        /// <summary>
        ///    Delete all messages
        /// </summary>
        public void ResetContent()
        {
	        lock (_MessagesList)
            {
		        _MessagesList.Clear();
                // The key builder is cleared under _MessagesList, while Add guards it with its own
                // lock.
                _errorPairLookupKey.Remove(0, _errorPairLookupKey.Length);
                this.NumErrorsRegular = 0;
                this.NumErrorsValidation = 0;

                _validationErrorsCountMap.Clear();
	        }
        }

        /// <summary>
        /// Call this after loading finishes. It adds the final overflow count to each summary
        /// message, for example 25 hits with a cap of 10 gives "15 additional errors like this one
        /// were encountered."
        /// </summary>
        public void UpdateValidationErrorsCounts()
        {
            lock (_MessagesList)
            {
                try
                {
                    foreach (KeyValuePair<string, ValidationErrorCountPair> errorCountPair in _validationErrorsCountMap)
                    {
                        if (errorCountPair.Value.numTimes > _maxNumValErrorsToLog)
                        {
                            // The summary is found by its unchanged text. If it has already been
                            // updated, it no longer matches, so running this a second time does
                            // nothing.
                            MDMessage modifiedErrorInfo = _MessagesList.Find(e => e.ErrorKey == errorCountPair.Value.errorInfo.ErrorKey &&
                                                                              e.ErrorFieldName == errorCountPair.Value.errorInfo.ErrorFieldName &&
                                                                              e.ErrorNumber == errorCountPair.Value.errorInfo.ErrorNumber &&
                                                                              e.ErrorDescription == _cumulativeErrorsEncounteredText);

                            if (modifiedErrorInfo != null)
                            {
                                modifiedErrorInfo.ErrorDescription = string.Format("{0} " + _cumulativeErrorsEncounteredText, (errorCountPair.Value.numTimes - _maxNumValErrorsToLog));
                            }
                        }
                    }
                }
                catch // any exceptions suppressed so logger won't abort process if exception
                { }
            }
        }

        // Convenience methods for logging messages

        public void LogMessageValidation(MDImportErrorLevels severity, int rowNumber, string tableName,
                                         string fieldName, string fieldData, MDImportErrorNumbers errorNumber,
                                         string errorDescription)
        {
            Add(new MDMessage(severity, rowNumber, tableName, fieldName, fieldData, errorNumber, errorDescription));
        }
        public void LogMessageError(string tableName, string errorLocation, MDImportErrorNumbers errorNumber, string errorDescription)
        {
            // Row 0 makes this a process message, so it is counted, written to trace and posted to
            // the UI rather than capped.
            Add(new MDMessage(0, tableName, string.Empty, errorLocation, errorNumber, errorDescription, 
                MDImportErrorLevels.ProcessError), true);
        }
        public void LogMessageError(string message)
        {
            LogMessageError(message, false);
        }
        public void LogMessageError(string message, bool logToUI)
        {
	        // This goes through the four-argument Add, so it is always traced and added to
	        // NumErrorsRegular.
	        Add(new MDMessage(0, string.Empty, string.Empty, "Process Error", MDImportErrorNumbers.ProcessError, message,
                MDImportErrorLevels.ProcessError), logToUI, DateTime.Now, true);
        }
        public void LogMessageWarning(string tableName, string errorLocation, MDImportErrorNumbers errorNumber, string errorDescription)
        {
            Add(new MDMessage(0, tableName, string.Empty, errorLocation, errorNumber, errorDescription, 
                MDImportErrorLevels.ProcessWarning), true);
        }
        public void LogMessageWarning(string message)
        {
            LogMessageWarning(message, false);
        }
        public void LogMessageWarning(string message, bool logToUI)
        {
	        Add(new MDMessage(0, string.Empty, string.Empty, "Process Warning", MDImportErrorNumbers.ProcessWarning, message,
                MDImportErrorLevels.ProcessWarning), logToUI, DateTime.Now, true);
        }
        public void LogMessageInfo(string message, DateTime processStartTime, bool logToXLogger)
        {
            LogMessageInfo(message, false, processStartTime, logToXLogger);
        }
        public void LogMessageInfo(string message, DateTime processStartTime)
        {
            LogMessageInfo(message, false, processStartTime, true);
        }
        public void LogMessageInfo(string message)
        {
            LogMessageInfo(message, false, DateTime.Now, true);
        }
        public void LogMessageInfo(string message, bool logToUI)
        {
            LogMessageInfo(message, logToUI, DateTime.Now, true);
        }
        public void LogMessageInfo(string message, bool logToUI, DateTime processStartTime, bool logToXLogger)
        {
            Add(new MDMessage(0, string.Empty, string.Empty, "Process Info", MDImportErrorNumbers.ProcessInfo, message, 
                MDImportErrorLevels.ProcessInfo), logToUI, processStartTime, logToXLogger);
        }
        public void LogMessageInfo(string tableName, string errorLocation, MDImportErrorNumbers errorNumber, string errorDescription)
        {
            Add(new MDMessage(0, tableName, string.Empty, errorLocation, errorNumber, errorDescription, 
                MDImportErrorLevels.ProcessInfo), true);
        }

        // internal methods

        internal static void WriteTraceMessage(string msg)
        {
            Log.WriteTraceMessage("(MDMgr)", msg);
        }

        private string FormatMessageForLog(MDMessage eInfo)
        {
	        return eInfo.ErrorNumber.ToString() + " " + eInfo.ErrorFieldName + " " + eInfo.ErrorDescription;
        }

        private string FormatMessageForUI(MDMessage eInfo)
        {
	        string prefixStr = "Error";

	        switch (eInfo.ErrorLevel)
	        {
		        case MDImportErrorLevels.ProcessWarning:
			        prefixStr = "Warning";
			        break;
		        case MDImportErrorLevels.ProcessInfo:
			        prefixStr = "Info";
			        break;
	        }

	        // The field name is added only when it is present, to avoid a trailing space.
	        return prefixStr + ": " + eInfo.ErrorDescription + (string.IsNullOrEmpty(eInfo.ErrorFieldName)? "":" " + eInfo.ErrorFieldName);
        }

        /// <summary>
        /// Implement helper class to facilitate processing validation error counts
        /// </summary>
        private class ValidationErrorCountPair
        {
            public MDMessage errorInfo;
            public int numTimes;
        }
    }
}
