using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Text;

using Microsoft.Win32;

namespace daltebex.CommonX.ExceptionHandler
{
    /// <summary>
    /// SubSection: HandleException Method 
    /// </summary>
    public class Handler
    {
        ////*******************************************************************************
        //// HandleException
        ////        ByVal ex As Exception
        ////
        //// RETURNS: Nothing
        //// 
        //// NOTES: 
        //// Description: Accept a value of the Exception type and handle it
        ////      according to the settings found in ExceptionPolicy.resx.
        ////*******************************************************************************
        public static void HandleException(Exception ex)
        {
            // The policy is read from "<namespace>.ExceptionPolicy" in the assembly of the type
            // declaring the method in frame 0. The exception must have been thrown, because an
            // unthrown exception has no frames and GetFrame(0) is then null.
            var type = new StackTrace(ex).GetFrame(0).GetMethod().ReflectedType;
            var asm = type.Assembly;
            var rm = new ResourceManager(type.Namespace + ".ExceptionPolicy", asm);
            // "Count" gives the number of policies. Entries "0" to Count-1 each hold a policy
            // name, and that name prefixes its other keys. For example, with Count 2 and "0" set
            // to "Default", the keys read are "Default.ExceptionType", "Default.Severity" and
            // "Default.Rethrow".
            int numCopies = int.Parse(rm.GetString("Count"));
            var policyMatched = false;
            for(int i = 0; i < numCopies; i++)
            {
                if( policyMatched ) break ;

                string ExPolicy = rm.GetString(i.ToString());
                // Type.GetType returns null for a name it cannot resolve. The name must be
                // assembly-qualified unless the type is in mscorlib or the calling assembly.
                var exType = Type.GetType(rm.GetString(ExPolicy + ".ExceptionType"));
                var exSeverity = (TraceEventType) Enum.Parse(
                    typeof( TraceEventType ),
                    rm.GetString(ExPolicy + ".Severity"),
                    ignoreCase: true
                );
                bool doRethrow = bool.Parse(rm.GetString(ExPolicy + ".Rethrow"));

                // If the exception passed to this routine
                // is of the type specified in the exception
                // polices, handle it.
                if( exType.IsInstanceOfType(ex) )
                {
                    // The first match wins and policies are tried in index order. Derived
                    // exceptions also match a base type, so a base type listed earlier shadows
                    // more specific entries listed later.
                    policyMatched = true;
                    Logger.LogException(ex, LogTarget.CommonStorage, exSeverity);
                    if( doRethrow ) throw ex ;
                }
            }
        }
    }

    /// <summary>
    /// Writes exceptions and messages to the Windows event log or to a text file.
    /// </summary>
    public class Logger
    {
        ////*******************************************************************************
        //// LogException
        ////        ByVal ex As Exception
        ////        ByVal target As LogTarget
        ////        ByVal severity As System.Diagnostics.TraceEventType
        ////
        //// RETURNS: Nothing
        //// 
        //// NOTES: 
        //// Description: Accept a value of the Exception type and log it
        //// to the given target.
        ////*******************************************************************************
        public static void LogException(
            Exception ex,
            LogTarget target,
            TraceEventType severity
        )
        {
            LogMessage(ex.Source, GetLogMessage(ex), target, severity);
        }

        ////*******************************************************************************
        //// LogException
        ////        ByVal ex As Exception
        ////
        //// RETURNS: Nothing
        //// 
        //// NOTES: 
        //// Description: Log an exception as an error to Common Storage (the log file).
        ////*******************************************************************************
        public static void LogException(Exception ex)
        {
            LogException(ex, LogTarget.CommonStorage, TraceEventType.Error);
        }

        ////*******************************************************************************
        //// LogMessage
        ////  ByVal source As String
        ////  ByVal message As String
        ////  ByVal target As LogTarget
        ////  ByVal severity As System.Diagnostics.TraceEventType
        ////
        //// RETURNS: Nothing
        //// 
        //// NOTES: 
        //// Description: Accept a string value, source, message, log
        ////      target and severity and log them into the given target.
        ////*******************************************************************************
        public static void LogMessage(
            string source,
            string message,
            LogTarget target,
            TraceEventType severity
        )
        {
            if( target == LogTarget.EventLog )
            {
                // Creating an event source needs administrative rights. A new source is registered
                // under the "daltebex" log the first time it is seen.
                if( !EventLog.SourceExists(source) )
                    EventLog.CreateEventSource(source, "daltebex");
                EventLog.WriteEntry(source, message, TraceEventType2EventLogEntryType(severity));
            }
            else if( target == LogTarget.CommonStorage )
            {
                string sWriteLog = "\r\n";
                sWriteLog += "Source: " + source + "\r\n";
                sWriteLog += "Severity: " + severity.ToString() + "\r\n\r\n";
                // A message built by GetLogMessage ends with a newline, so the separator starts on
                // its own line.
                sWriteLog += message;
                sWriteLog += "-----------------------------------------------\r\n";
                // The path is relative, so the file is written to the process's current directory.
                // AppendAllText creates the file if it does not exist.
                File.AppendAllText("daltebex.log", sWriteLog);
            }
        }

        ////*******************************************************************************
        //// GetLogMessage
        //// ByVal ex As Exception
        ////
        //// RETURNS: 
        //// String
        //// 
        //// NOTES: 
        //// Description: Retrieve important information from the exception
        //// and create an extended stack trace.
        ////*******************************************************************************
        public static string GetLogMessage(Exception ex)
        {
            var sb = new StringBuilder();
            // For a thrown exception, frame 0 is the method that threw. Method, Type and Assembly
            // therefore name the thrower, not the catcher.
            var method = new StackTrace(ex).GetFrame(0).GetMethod();
            var asm = method.ReflectedType.Assembly;

            sb.AppendFormat("{0}: {1}", ex.GetType(), ex.Message);
            sb.AppendLine();
            sb.AppendFormat("Method: {0}", method.Name);
            sb.AppendLine();
            sb.AppendFormat("Type: {0}", method.ReflectedType);
            sb.AppendLine();
            sb.AppendFormat("Assembly: {0}", asm);
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine("Stack Trace:");
            sb.AppendFormat("{0}", ex.StackTrace);
            sb.AppendLine();

            return sb.ToString();
        }

        ////*******************************************************************************
        //// TraceEventType2EventLogEntryType
        //// ByVal severity As System.Diagnostics.TraceEventType
        ////
        //// RETURNS: 
        //// EventLogEntryType
        //// 
        //// NOTES: 
        //// Description: Map a trace severity to the matching event log entry type.
        ////*******************************************************************************
        public static EventLogEntryType TraceEventType2EventLogEntryType(
            TraceEventType severity
        )
        {
            // Every severity other than Warning and Information, including Verbose, Start and
            // Stop, maps to Error.
            switch( severity )
            {
                case TraceEventType.Warning :
                    return EventLogEntryType.Warning;

                case TraceEventType.Information :
                    return EventLogEntryType.Information;

                default :
                    return EventLogEntryType.Error;
            }
        }
    }
}
