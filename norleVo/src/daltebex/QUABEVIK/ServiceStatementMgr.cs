/*
 * Takes a request object, ensures a database server name is known, and for a generate request
 * builds a statement form, then previews, prints or skips it before writing the outcome back into
 * the request. Run owns the flow. It looks up and tests the server name once per instance and
 * keeps it in _dbServerInstanceName. It replaces _StatementMgr on every call and then dispatches
 * on ServiceRequested. GenerateStatement chooses a form class from StatementType, calls its
 * CreateStatement, and passes the resulting path to DoPrintAndPreview, which uses GetPrintQueue
 * and GetPrintTicketFromPrinter to reach a printer. Because GenerateStatement locks _StatementMgr
 * and GetProcessingErrorMessages reads its ErrorMessages, both rely on Run having set that field
 * first.
 */
namespace daltebex.QUABEVIK
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Printing;
    using System.Reflection;
    using System.Text;
    using System.Windows.Documents;
    using System.Windows.Markup;
    using System.Xml;
    using System.Windows;
    using wbXMLRequest;
    using daltebex.Helpers.Misc;
    using daltebex.Helpers.Files;
    using daltebex.Helpers.Data;
    using DABOEF.Statements;
    using RPTX.Statements;
    using System.Linq;
    using System.Windows.Controls;

    /// <summary>
    /// An instance carries state from one Run call to the next: the cached server name avoids
    /// repeating the connection test. The other instance fields are replaced or reset on every
    /// request. Callers that reuse one instance therefore pay the database check only until it
    /// first succeeds.
    /// </summary>
    public class ServiceStatementMgr
    {
        /// <summary>
        /// Starts as the empty string, and Run uses that emptiness as its signal to do the lookup
        /// and connection test. Once the helper writes a name into it through the ref argument,
        /// later Run calls on this instance skip the test entirely and reuse the name for each new
        /// StatementMgr.
        /// </summary>
        private string _dbServerInstanceName = string.Empty;
        /// <summary>
        /// Assigned in Run after the database check and before any service is dispatched.
        /// GenerateStatement uses it as its lock object, and GetProcessingErrorMessages reads and
        /// locks its ErrorMessages list, so calling either before Run has set this field would
        /// dereference null.
        /// </summary>
        private StatementMgr _StatementMgr;
        /// <summary>
        /// Paths of image files removed after a print pass. GenerateStatement deletes every listed
        /// path that still exists on disk and then sets the field back to null in a finally block,
        /// whether the print step succeeded or threw.
        /// </summary>
        private string[] pngfiles;

        /// <summary>
        /// Set to zero at the start of each DoPrintAndPreview call, so a value left by an earlier
        /// print job does not carry into the next one.
        /// </summary>
        private int currentPrintedPage;

        /// <summary>
        /// Returns the very object it was given, with results written into it rather than into a
        /// new object. Errors go into rootXMLRequest.Exception as text, and a generate request also
        /// leaves its outcome on the StatementMgr element as GenerateStatementResponse. Exceptions
        /// from any step are caught here, so a caller never sees one thrown.
        /// </summary>
        public wbNPS Run(wbNPS rootXMLRequest, bool testMode)
        {
            try
            {

                // This element may be null. In that case the database step below still runs and a
                // StatementMgr is still built, but no service is dispatched and the request is
                // returned without an Exception set by this method.
                wbNPS.StatementMgrLocalType rootItemMgr = rootXMLRequest.StatementMgr;
                // The database server name is looked up once per ServiceStatementMgr instance and
                // then reused. A failed connection test returns before any service runs, with the
                // SQL error text placed in Exception.
                if (string.IsNullOrEmpty(this._dbServerInstanceName))
                {
                    // A helper object is created only on the path that needs the lookup, so
                    // instances that already hold a server name never touch it.
                    DbHelperInstance dbHelperInstance = new DbHelperInstance();
                    // The helper finds the database configuration file and receives
                    // LogWriter.WriteExceptionLog as a callback, so problems found while locating
                    // the file are logged by the helper rather than thrown here.
                    string wbDBXmlFileFullName = dbHelperInstance.GetWbDBXmlFileFullName(LogWriter.WriteExceptionLog);
                    // The test reads the configuration from that file, tries a connection and, on
                    // success, writes the server name into the field through ref. That write is
                    // what lets the emptiness check above skip this block on later calls.
                    if (!dbHelperInstance.GetServerNameTestDBConnection(wbDBXmlFileFullName, ref this._dbServerInstanceName, LogWriter.WriteExceptionLog))
                    {
                        // The reason is read from the helper's SqlConnectionErrorMessage after the
                        // failed test and appended to the fixed lead-in, for example giving the
                        // lead-in followed by the SQL error text.
                        rootXMLRequest.Exception = "Connection to database could not be established. Reason: " + dbHelperInstance.SqlConnectionErrorMessage;
                        // Returning here skips the StatementMgr construction below, so
                        // _StatementMgr keeps whatever object an earlier successful call left in
                        // it, or stays null on a new instance.
                        return rootXMLRequest;
                    }
                }
                // A fresh StatementMgr is built on every call, so ErrorMessages from an earlier
                // request are not carried over.
                this._StatementMgr = new StatementMgr("wbDBModel", "wbDB", this._dbServerInstanceName);
                // With a null element there is nothing to dispatch on, so the method falls through
                // to return the request unchanged apart from any Exception set earlier.
                if (rootItemMgr != null)
                {
                    // Matching is made case-insensitive by upper-casing the request. The modify,
                    // print, delete and export requests are accepted without doing anything. A
                    // null ServiceRequested throws, and the catch below turns that into the
                    // Exception text.
                    switch (rootItemMgr.ServiceRequested.ToUpper())
                    {
                        // For example, a ServiceRequested of "generateStatement" upper-cases to
                        // "GENERATESTATEMENT" and lands here. The result of this path is written
                        // onto rootItemMgr, not into rootXMLRequest.Exception, unless
                        // GenerateStatement throws and the catch below records it.
                        case "GENERATESTATEMENT":
                            GenerateStatement(rootItemMgr);
                            break;
                        // These four labels fall through to one shared break, so each of them
                        // returns the request with no Exception and no response object added.
                        case "MODIFYSTATEMENT":
                        case "PRINTSTATEMENT":
                        case "DELETESTATEMENT":
                        case "EXPORTSTATEMENT":
                            break;
                        // Any text not matched above, including an empty string, sets a fixed
                        // message without throwing, so Run still returns normally.
                        default:
                            rootXMLRequest.Exception = "Unknown service request.";
                            break;
                    }
                }
    
            }
            catch (Exception ex)
            {
                // Collects failures from the database helper, the StatementMgr constructor, a null
                // ServiceRequested and anything GenerateStatement lets escape, such as an
                // unparseable PrintMode. The exception is turned into message text and not
                // rethrown.
                rootXMLRequest.Exception = StringHelpers.GetExceptionMessage(ex);
            }
            // Every path, including the early return after a failed connection test, hands back
            // the same request object.
            return rootXMLRequest;
        }

        /// <summary>
        /// AppendLine adds a line break after each item, so the first error follows the heading on
        /// the same line. For example, errors "A" and "B" give the heading immediately followed by
        /// "A", then a line break, "B" and a final line break. The builder itself is returned, so a
        /// caller can keep appending before calling ToString.
        /// </summary>
        private StringBuilder CreateErrorString(List<string> errors)
        {
            // Each error is placed on its own line after the heading text. An empty list gives
            // only the heading.
            StringBuilder sb = new StringBuilder("Errors occurred during processing: ");
            foreach (var item in errors)
                sb.AppendLine(item);
            return sb;
        }

        /// <summary>
        /// Produces one GenerateStatementResponse for the request in three ordered stages: create
        /// the statement file, print or preview it, then delete the companion XPS. A failing stage
        /// clears success and appends its text to messageFailed, and later stages still run where
        /// the code allows, so one response can report several problems together.
        /// </summary>
        private void GenerateStatement(wbNPS.StatementMgrLocalType rootItemMgr)
        {
            // Starts true and can only become false afterwards. DoPrintAndPreview assigns it, but
            // it is called only while success is still true, so it either keeps it true or turns
            // it false.
            bool success = true;
            // Base text that failing stages extend with a leading space and then their own
            // message. For example, an unknown statement type ends with "Statement generation
            // failed. Unknown statement type.". DoPrintAndPreview can replace the whole text when
            // the printer is missing.
            String messageFailed = "Statement generation failed.";

            // The lock is taken on a StatementMgr that Run replaces with a new instance on every
            // call. Because of that, concurrent calls to Run each lock a different object.
            lock (this._StatementMgr)
            {
                // A new response object is built for each call and is not attached to the request
                // until the end of this method.
                wbNPS.StatementMgrLocalType.GenerateStatementResponseLocalType statementresponse = new wbNPS.StatementMgrLocalType.GenerateStatementResponseLocalType();
                // Starting from the empty string rather than null means the later ".pdf" to ".xps"
                // replacement never throws when no form class ran or CreateStatement threw.
                statementresponse.StatementFileFullName = String.Empty;

                // Assigned only after the statement stage, from the request's PrintMode text.
                PrintModes PrintMode;
                // Holds the XPS path derived from the statement file name for the final cleanup.
                String outputxps;
                try
                {
                    // The key is the form number plus an optional revision suffix. Every key here
                    // is in upper case, so lower-case letters in the request still match after
                    // ToUpper. A null StatementType throws and is reported as a failed generation.
                    switch (rootItemMgr.StatementType.ToUpper())
                    {
                        // Every case below follows one pattern: create a new instance of the form
                        // class, call CreateStatement with the whole request element, and store
                        // the returned string as the statement file name. A new form revision
                        // needs its own case with the exact upper-case key. A duplicate label
                        // would not compile.
                        case "3152-A":
                            {
                                Statement3152A Target3152A = new Statement3152A();
                                statementresponse.StatementFileFullName = Target3152A.CreateStatement(rootItemMgr);
                                break;
                            }
                        //Notice of Change of Information
                        case "3541":
                            {
                                //Sept 2009
                                StatementPS3541 target = new StatementPS3541();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        // The 3541 keys differ only in the suffix after the underscore, and
                        // matching is exact. A suffix not listed here, even one that falls between
                        // two listed ones, reaches default and fails the request.
                        case "3541_2013":
                            {
                                StatementPS3541_2013 target2013 = new StatementPS3541_2013();
                                statementresponse.StatementFileFullName = target2013.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3541_201401":
                            {
                                StatementPS3541_201401 target2014 = new StatementPS3541_201401();
                                statementresponse.StatementFileFullName = target2014.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3541_201409":
                            {
                                StatementPS3541_201409 target2014 = new StatementPS3541_201409();
                                statementresponse.StatementFileFullName = target2014.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3541_201504":
                            {
                                StatementPS3541_201504 target2015 = new StatementPS3541_201504();
                                statementresponse.StatementFileFullName = target2015.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3541_201701":
                            {
                                StatementPS3541_201701 target2015 = new StatementPS3541_201701();
                                statementresponse.StatementFileFullName = target2015.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3541_201801":
                            {
                                StatementPS3541_201801 target2015 = new StatementPS3541_201801();
                                statementresponse.StatementFileFullName = target2015.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3541_201901":
                            {
                                StatementPS3541_201901 target2015 = new StatementPS3541_201901();
                                statementresponse.StatementFileFullName = target2015.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3541_202001":
                            {
                                StatementPS3541_202001 target2015 = new StatementPS3541_202001();
                                statementresponse.StatementFileFullName = target2015.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3541_202101":
                            {
                                StatementPS3541_202101 target2015 = new StatementPS3541_202101();
                                statementresponse.StatementFileFullName = target2015.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3541_202108":
                            {
                                // Key "3541_202108" is served by the StatementPS3541_202106 class.
                                StatementPS3541_202106 target2015 = new StatementPS3541_202106();
                                statementresponse.StatementFileFullName = target2015.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3541_202201":
                            {
                                StatementPS3541_202201 target2015 = new StatementPS3541_202201();
                                statementresponse.StatementFileFullName = target2015.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3541_202207":
                            {
                                StatementPS3541_202207 target2015 = new StatementPS3541_202207();
                                statementresponse.StatementFileFullName = target2015.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3541_202301":
                            {
                                StatementPS3541_202301 target2015 = new StatementPS3541_202301();
                                statementresponse.StatementFileFullName = target2015.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3541_202307":
                            {
                                StatementPS3541_202307 target2015 = new StatementPS3541_202307();
                                statementresponse.StatementFileFullName = target2015.CreateStatement(rootItemMgr);
                                break;
                            }
                        //Designated FCM Notice
                        case "3600-FCM_201301":
                            {
                                //Jan 2013
                                Statement3600FCM_201301 target = new Statement3600FCM_201301();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        // The FCM keys map one to one onto Statement3600FCM classes whose names
                        // end with the same suffix as the key.
                        case "3600-FCM_201307":
                            {
                                //Jul 2013
                                Statement3600FCM_201307 target = new Statement3600FCM_201307();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3600-FCM_201401":
                            {
                                Statement3600FCM_201401 target = new Statement3600FCM_201401();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3600-FCM_201409":
                            {
                                Statement3600FCM_201409 target = new Statement3600FCM_201409();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3600-FCM_201504":
                            {
                                Statement3600FCM_201504 target = new Statement3600FCM_201504();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3600-FCM_201601":
                            {
                                Statement3600FCM_201601 target = new Statement3600FCM_201601();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3600-FCM_201701":
                            {
                                Statement3600FCM_201701 target = new Statement3600FCM_201701();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3600-FCM_201801":
                            {
                                Statement3600FCM_201801 target = new Statement3600FCM_201801();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3600-FCM_201901":
                            {
                                Statement3600FCM_201901 target = new Statement3600FCM_201901();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3600-FCM_202001":
                            {
                                Statement3600FCM_202001 target = new Statement3600FCM_202001();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3600-FCM_202101":
                            {
                                Statement3600FCM_202101 target = new Statement3600FCM_202101();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3600-FCM_202108":
                            {
                                Statement3600FCM_202108 target = new Statement3600FCM_202108();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3600-FCM_202201":
                            {
                                Statement3600FCM_202201 target = new Statement3600FCM_202201();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3600-FCM_202207":
                            {
                                Statement3600FCM_202207 target = new Statement3600FCM_202207();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3600-FCM_202301":
                            {
                                Statement3600FCM_202301 target = new Statement3600FCM_202301();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3600-FCM_202307":
                            {
                                Statement3600FCM_202307 target = new Statement3600FCM_202307();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        // Keys with no suffix, like this one, map to a single form class with no
                        // listed revisions.
                        case "3600-EZ":
                            {
                                StatementPS3600EZ target = new StatementPS3600EZ();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        // The 3600-PM keys are served by classes named Statement3600Rpm plus the
                        // same suffix, so the key text and the class name do not share the "PM"
                        // part. Searching the code by key alone will not find the class.
                        case "3600-PM_2012":
                            {
                                //Aug 2012 Remit with perm marked
                                Statement3600Rpm_2012 target = new Statement3600Rpm_2012();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3600-PM_201301":
                            {
                                //Jan 2013 Remit with perm marked
                                Statement3600Rpm_201301 target = new Statement3600Rpm_201301();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3600-PM_201307":
                            {
                                //Jul 2013 Remit with perm marked
                                Statement3600Rpm_201307 target = new Statement3600Rpm_201307();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3600-PM_201401":
                            {
                                //Jan 2014 Remit with perm marked
                                Statement3600Rpm_201401 target = new Statement3600Rpm_201401();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3600-PM_201409":
                            {
                                Statement3600Rpm_201409 target = new Statement3600Rpm_201409();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3600-PM_201504":
                            {
                                Statement3600Rpm_201504 target = new Statement3600Rpm_201504();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3600-PM_201601":
                            {
                                Statement3600Rpm_201601 target = new Statement3600Rpm_201601();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3600-PM_201701":
                            {
                                Statement3600Rpm_201701 target = new Statement3600Rpm_201701();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3600-PM_201901":
                            {
                                Statement3600Rpm_201901 target = new Statement3600Rpm_201901();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3600-PM_202001":
                            {
                                Statement3600Rpm_202001 target = new Statement3600Rpm_202001();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3600-PM_202101":
                            {
                                Statement3600Rpm_202101 target = new Statement3600Rpm_202101();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3600-PM_202201":
                            {
                                Statement3600Rpm_202201 target = new Statement3600Rpm_202201();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3600-PM_202207":
                            {
                                Statement3600Rpm_202207 target = new Statement3600Rpm_202207();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3600-PM_202301":
                            {
                                Statement3600Rpm_202301 target = new Statement3600Rpm_202301();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3600-PM_202307":
                            {
                                Statement3600Rpm_202307 target = new Statement3600Rpm_202307();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        // The 3602-N and 3602-NV families are listed in two runs: N and NV up to
                        // the 202201 suffix, then N and NV again for later suffixes. A switch does
                        // not depend on the order of its labels.
                        case "3602-N_2012"://Notice of Change Aug 2012
                            {
                                StatementPS3602N_2012 target = new StatementPS3602N_2012();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3602-N_201301":
                            {
                                StatementPS3602N_201301 target = new StatementPS3602N_201301();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3602-N_201307":
                            {
                                StatementPS3602N_201307 target = new StatementPS3602N_201307();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3602-N_201401":
                            {
                                StatementPS3602N_201401 target = new StatementPS3602N_201401();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3602-N_201409":
                            {
                                StatementPS3602N_201409 target = new StatementPS3602N_201409();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3602-N_201504":
                            {
                                StatementPS3602N_201504 target = new StatementPS3602N_201504();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3602-N_201701":
                            {
                                StatementPS3602N_201701 target = new StatementPS3602N_201701();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3602-N_201901":
                            {
                                StatementPS3602N_201901 target = new StatementPS3602N_201901();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3602-N_202001":
                            {
                                StatementPS3602N_202001 target = new StatementPS3602N_202001();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3602-N_202101":
                            {
                                StatementPS3602N_202101 target = new StatementPS3602N_202101();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3602-N_202108":
                            {
                                StatementPS3602N_202108 target = new StatementPS3602N_202108();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3602-N_202201":
                            {
                                StatementPS3602N_202201 target = new StatementPS3602N_202201();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        // The NV keys use StatementPS3602NV classes, and their suffixes are
                        // exactly the same set as the N keys that use StatementPS3602N classes.
                        case "3602-NV_2012":
                            {
                                StatementPS3602NV_2012 target = new StatementPS3602NV_2012();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3602-NV_201301":
                            {
                                StatementPS3602NV_201301 target = new StatementPS3602NV_201301();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3602-NV_201307":
                            {
                                StatementPS3602NV_201307 target = new StatementPS3602NV_201307();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3602-NV_201401":
                            {
                                StatementPS3602NV_201401 target = new StatementPS3602NV_201401();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3602-NV_201409":
                            {
                                StatementPS3602NV_201409 target = new StatementPS3602NV_201409();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3602-NV_201504":
                            {
                                StatementPS3602NV_201504 target = new StatementPS3602NV_201504();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3602-NV_201701":
                            {
                                StatementPS3602NV_201701 target = new StatementPS3602NV_201701();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3602-NV_201901":
                            {
                                StatementPS3602NV_201901 target = new StatementPS3602NV_201901();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3602-NV_202001":
                            {
                                StatementPS3602NV_202001 target = new StatementPS3602NV_202001();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3602-NV_202101":
                            {
                                StatementPS3602NV_202101 target = new StatementPS3602NV_202101();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3602-NV_202108":
                            {
                                StatementPS3602NV_202108 target = new StatementPS3602NV_202108();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3602-NV_202201":
                            {
                                StatementPS3602NV_202201 target = new StatementPS3602NV_202201();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        // The later N suffixes sit here, after the first NV run. A search for all
                        // N cases has to look in both places before adding a revision, to avoid a
                        // duplicate label.
                        case "3602-N_202207":
                            {
                                StatementPS3602N_202207 target = new StatementPS3602N_202207();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3602-N_202301":
                            {
                                StatementPS3602N_202301 target = new StatementPS3602N_202301();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3602-N_202307":
                            {
                                StatementPS3602N_202307 target = new StatementPS3602N_202307();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3602-NV_202207":
                            {
                                StatementPS3602NV_202207 target = new StatementPS3602NV_202207();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3602-NV_202301":
                            {
                                StatementPS3602NV_202301 target = new StatementPS3602NV_202301();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3602-NV_202307":
                            {
                                StatementPS3602NV_202307 target = new StatementPS3602NV_202307();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        // NZ and EZ are single-class keys with no suffix, like 3600-EZ above.
                        case "3602-NZ":
                            {
                                StatementPS3602NZ target = new StatementPS3602NZ();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3602-EZ":
                            {
                                StatementPS3602EZ target = new StatementPS3602EZ();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        // The 3602-R keys, and the 3602-RV keys after them, follow the same
                        // suffix-to-class pattern as the N and NV keys. Here R and RV each appear
                        // in one unbroken run.
                        case "3602-R_2012": //Post-Closing Notice Aug 2012
                            {
                                StatementPS3602R_2012 target = new StatementPS3602R_2012();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3602-R_201301":
                            {
                                StatementPS3602R_201301 target = new StatementPS3602R_201301();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3602-R_201307":
                            {
                                StatementPS3602R_201307 target = new StatementPS3602R_201307();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3602-R_201401":
                            {
                                StatementPS3602R_201401 target = new StatementPS3602R_201401();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3602-R_201409":
                            {
                                StatementPS3602R_201409 target = new StatementPS3602R_201409();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3602-R_201504":
                            {
                                StatementPS3602R_201504 target = new StatementPS3602R_201504();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3602-R_201701":
                            {
                                StatementPS3602R_201701 target = new StatementPS3602R_201701();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3602-R_201901":
                            {
                                StatementPS3602R_201901 target = new StatementPS3602R_201901();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3602-R_202001":
                            {
                                StatementPS3602R_202001 target = new StatementPS3602R_202001();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3602-R_202101":
                            {
                                StatementPS3602R_202101 target = new StatementPS3602R_202101();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3602-R_202108":
                            {
                                StatementPS3602R_202108 target = new StatementPS3602R_202108();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3602-R_202201":
                            {
                                StatementPS3602R_202201 target = new StatementPS3602R_202201();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3602-R_202207":
                            {
                                StatementPS3602R_202207 target = new StatementPS3602R_202207();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3602-R_202301":
                            {
                                StatementPS3602R_202301 target = new StatementPS3602R_202301();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3602-R_202307":
                            {
                                StatementPS3602R_202307 target = new StatementPS3602R_202307();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3602-RV_2012":
                            {
                                StatementPS3602RV_2012 target = new StatementPS3602RV_2012();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3602-RV_201301":
                            {
                                StatementPS3602RV_201301 target = new StatementPS3602RV_201301();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3602-RV_201307":
                            {
                                StatementPS3602RV_201307 target = new StatementPS3602RV_201307();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3602-RV_201401":
                            {
                                StatementPS3602RV_201401 target = new StatementPS3602RV_201401();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3602-RV_201409":
                            {
                                StatementPS3602RV_201409 target = new StatementPS3602RV_201409();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3602-RV_201504":
                            {
                                StatementPS3602RV_201504 target = new StatementPS3602RV_201504();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3602-RV_201701":
                            {
                                StatementPS3602RV_201701 target = new StatementPS3602RV_201701();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3602-RV_201901":
                            {
                                StatementPS3602RV_201901 target = new StatementPS3602RV_201901();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3602-RV_202001":
                            {
                                StatementPS3602RV_202001 target = new StatementPS3602RV_202001();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3602-RV_202101":
                            {
                                StatementPS3602RV_202101 target = new StatementPS3602RV_202101();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3602-RV_202108":
                            {
                                StatementPS3602RV_202108 target = new StatementPS3602RV_202108();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3602-RV_202201":
                            {
                                StatementPS3602RV_202201 target = new StatementPS3602RV_202201();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3602-RV_202207":
                            {
                                StatementPS3602RV_202207 target = new StatementPS3602RV_202207();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3602-RV_202301":
                            {
                                StatementPS3602RV_202301 target = new StatementPS3602RV_202301();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3602-RV_202307":
                            {
                                StatementPS3602RV_202307 target = new StatementPS3602RV_202307();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        // The 3605 keys list R and RV in separate runs up to the 202201 suffix.
                        // From 202207 on, they alternate R then RV below.
                        case "3605-R_2012": //Corrected Post-Closing Notice Aug 2012
                            {
                                StatementPS3605R_2012 target = new StatementPS3605R_2012();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3605-R_201301":
                            {
                                StatementPS3605R_201301 target = new StatementPS3605R_201301();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3605-R_201307":
                            {
                                StatementPS3605R_201307 target = new StatementPS3605R_201307();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3605-R_201401":
                            {
                                StatementPS3605R_201401 target = new StatementPS3605R_201401();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3605-R_201409":
                            {
                                StatementPS3605R_201409 target = new StatementPS3605R_201409();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3605-R_201504":
                            {
                                StatementPS3605R_201504 target = new StatementPS3605R_201504();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3605-R_201601":
                            {
                                StatementPS3605R_201601 target = new StatementPS3605R_201601();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3605-R_201701":
                            {
                                StatementPS3605R_201701 target = new StatementPS3605R_201701();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3605-R_201801":
                            {
                                StatementPS3605R_201801 target = new StatementPS3605R_201801();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3605-R_201901":
                            {
                                StatementPS3605R_201901 target = new StatementPS3605R_201901();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3605-R_202001":
                            {
                                StatementPS3605R_202001 target = new StatementPS3605R_202001();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3605-R_202101":
                            {
                                StatementPS3605R_202101 target = new StatementPS3605R_202101();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3605-R_202201":
                            {
                                StatementPS3605R_202201 target = new StatementPS3605R_202201();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3605-RV_2012":
                            {
                                StatementPS3605RV_2012 target = new StatementPS3605RV_2012();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3605-RV_201301":
                            {
                                StatementPS3605RV_201301 target = new StatementPS3605RV_201301();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3605-RV_201307":
                            {
                                StatementPS3605RV_201307 target = new StatementPS3605RV_201307();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3605-RV_201401":
                            {
                                StatementPS3605RV_201401 target = new StatementPS3605RV_201401();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3605-RV_201409":
                            {
                                StatementPS3605RV_201409 target = new StatementPS3605RV_201409();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3605-RV_201504":
                            {
                                StatementPS3605RV_201504 target = new StatementPS3605RV_201504();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3605-RV_201601":
                            {
                                StatementPS3605RV_201601 target = new StatementPS3605RV_201601();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3605-RV_201701":
                            {
                                StatementPS3605RV_201701 target = new StatementPS3605RV_201701();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3605-RV_201801":
                            {
                                StatementPS3605RV_201801 target = new StatementPS3605RV_201801();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3605-RV_201901":
                            {
                                StatementPS3605RV_201901 target = new StatementPS3605RV_201901();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3605-RV_202001":
                            {
                                StatementPS3605RV_202001 target = new StatementPS3605RV_202001();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3605-RV_202101":
                            {
                                StatementPS3605RV_202101 target = new StatementPS3605RV_202101();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3605-RV_202201":
                            {
                                StatementPS3605RV_202201 target = new StatementPS3605RV_202201();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        // From here to the end of the 3605 group, each suffix appears first as R
                        // and then as RV.
                        case "3605-R_202207":
                            {
                                StatementPS3605R_202207 target = new StatementPS3605R_202207();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3605-RV_202207":
                            {
                                StatementPS3605RV_202207 target = new StatementPS3605RV_202207();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3605-R_202301":
                            {
                                StatementPS3605R_202301 target = new StatementPS3605R_202301();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3605-RV_202301":
                            {
                                StatementPS3605RV_202301 target = new StatementPS3605RV_202301();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3605-R_202307":
                            {
                                StatementPS3605R_202307 target = new StatementPS3605R_202307();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3605-RV_202307":
                            {
                                StatementPS3605RV_202307 target = new StatementPS3605RV_202307();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        // Manual Statements
                        case "3606-201208":
                            {
                                // Both 3606 keys that follow the 201208 key also construct
                                // StatementPS3606_201208 or a later class, so a change to that
                                // class affects two keys.
                                StatementPS3606_201208 target = new StatementPS3606_201208();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        // Key "3606-201301" reuses the 201208 form class and switches it to its
                        // January2013 variant through the flag.
                        case "3606-201301":
                            {
                                StatementPS3606_201208 target = new StatementPS3606_201208();
                                // The flag is set before CreateStatement, which is the only call
                                // made on this instance, so the file it writes is created with the
                                // flag already on.
                                target.January2013 = true;
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3606-201601":
                            {
                                StatementPS3606_201601 target = new StatementPS3606_201601();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3621-A":
                            {
                                StatementPS3621A target = new StatementPS3621A();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3700":
                            {
                                StatementPS3700 target = new StatementPS3700();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3700_2013":
                            {
                                StatementPS3700_2013 target = new StatementPS3700_2013();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3700_201307":
                            {
                                StatementPS3700_201307 target = new StatementPS3700_201307();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3700_201401":
                            {
                                StatementPS3700_201401 target = new StatementPS3700_201401();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        // From this suffix on, the 3700 keys use classes named Statement3700
                        // rather than StatementPS3700. The key prefix stays the same.
                        case "3700_201504":
                            {
                                Statement3700_201504 target = new Statement3700_201504();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3700_201601":
                            {
                                Statement3700_201601 target = new Statement3700_201601();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3700_201604":
                            {
                                Statement3700_201604 target = new Statement3700_201604();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3700_201701":
                            {
                                Statement3700_201701 target = new Statement3700_201701();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3700_201801":
                            {
                                Statement3700_201801 target = new Statement3700_201801();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3700_201901":
                            {
                                Statement3700_201901 target = new Statement3700_201901();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "3700_202001":
                            {
                                Statement3700_202001 target = new Statement3700_202001();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        // Plain "8017" and the suffixed key below go to two separate classes.
                        case "8017":
                            {
                                Statement8017 target = new Statement8017();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "8017_201306":
                            {
                                Statement8017_201306 target = new Statement8017_201306();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        // The "-C" variants map to classes with C appended to the number and no
                        // hyphen, for example "8125-C_2013" to Statement8125C_2013.
                        case "8125_2013":
                            {
                                Statement8125_2013 target = new Statement8125_2013();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "8125-C_2013":
                            {
                                Statement8125C_2013 target = new Statement8125C_2013();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "8125_201407":
                            {
                                Statement8125_201407 target = new Statement8125_201407();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "8125-C_201407":
                            {
                                Statement8125C_201407 target = new Statement8125C_201407();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        // The key suffix and the class suffix differ here: "MP_2013" builds
                        // Statement_MP_201301.
                        case "MP_2013":
                            {
                                Statement_MP_201301 target = new Statement_MP_201301();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        case "MP_201307":
                            {
                                Statement_MP_201307 target = new Statement_MP_201307();
                                statementresponse.StatementFileFullName = target.CreateStatement(rootItemMgr);
                                break;
                            }
                        // These two keys are accepted but produce no file, so
                        // StatementFileFullName stays empty while success stays true.
                        case "3541-M":
                            {
                                break;
                            }
                        case "3877":
                            {
                                break;
                            }
                        // An unrecognised type marks the request failed. It still reaches the
                        // print-mode parse and the cleanup below.
                        default:
                            success = false;
                            messageFailed += " Unknown statement type.";
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // A form class that throws is caught here instead of escaping, so the
                    // print-mode parse and the XPS cleanup still run. Because the throw happens
                    // before the assignment, the file name keeps its empty starting value.
                    success = false;
                    // The exception text is appended after a space, so a caught failure reads as
                    // the base text followed by the exception message.
                    messageFailed += " " + StringHelpers.GetExceptionMessage(ex);
                }
                // Enum.Parse is case-sensitive here and throws on an unknown or null PrintMode. It
                // sits outside the inner try, so that exception leaves this method and is turned
                // into the request Exception by Run, and no GenerateStatementResponse is stored.
                PrintMode = (PrintModes)Enum.Parse(typeof(PrintModes), rootItemMgr.PrintMode);
                // Printing and preview run only when the form was created. A failed form still
                // falls through to the XPS cleanup and the response below.
                if (success && PrintMode != PrintModes.NoPrintOrPreview)
                {
                    // When no temp folder is given, the folder of the running assembly is used
                    // instead. The value is passed to DoPrintAndPreview, which never reads it.
                    String tempPath = String.IsNullOrEmpty(rootItemMgr.TempFolderPath) ? Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) : rootItemMgr.TempFolderPath;
                    // Exceptions from printer lookup, XPS opening, XAML loading, queue creation or
                    // printing are caught below and reported through messageFailed. A print
                    // failure therefore marks the request failed but keeps the created file name
                    // in the response.
                    try
                    {
                        // success takes DoPrintAndPreview's return value. When that is false for
                        // an unknown printer, messageFailed already holds the fixed
                        // printer-not-found text, because it is passed by ref.
                        success = DoPrintAndPreview(statementresponse.StatementFileFullName
                                                    , tempPath
                                                    , PrintMode
                                                    , rootItemMgr.PrinterName
                                                    , rootItemMgr.PrintJobName
                                                    , rootItemMgr.Collate
                                                    , rootItemMgr.NumberOfCopies
                                                    , ref messageFailed
                                                    );
                        // pngfiles is never filled in the code shown, so this loop only acts if
                        // something else sets the field first. The finally block resets it so one
                        // request's files can never be deleted by the next.
                        if (pngfiles != null)
                        {
                            // Each path is checked before deleting, so a file already removed
                            // elsewhere is skipped instead of making File.Delete fail on a missing
                            // directory.
                            foreach (var pngfile in pngfiles)
                            {
                                if (File.Exists(pngfile))
                                {
                                    File.Delete(pngfile);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Reached on any print-stage exception. The text is appended rather than
                        // replacing what the statement stage wrote.
                        success = false;
                        messageFailed += " " + StringHelpers.GetExceptionMessage(ex);
                    }
                    finally
                    {
                        // Runs on success and on failure, so the list of image paths never
                        // outlives the request that set it.
                        pngfiles = null;
                    }

                }
                // The companion XPS is found by the same ".pdf" to ".xps" swap used when printing,
                // and it is removed even when printing was skipped or failed. If no form ran,
                // StatementFileFullName is still the empty string from above, so this looks for an
                // empty path and deletes nothing.
                outputxps = statementresponse.StatementFileFullName.Replace(".pdf", ".xps");
                // An empty or non-existent path returns false here, so no delete is tried when no
                // XPS was written.
                if (File.Exists(outputxps))
                {
                    try
                    {
                        // Deleting only after DoPrintAndPreview returns matters: the XPS is held
                        // open there until its using block ends, and a preview holds the method
                        // until its window closes.
                        File.Delete(outputxps);
                    }
                    catch (Exception ex)
                    {
                        // A delete failure, such as an IOException when the file is in use, marks
                        // the whole request failed even though the statement file itself was
                        // created.
                        success = false;
                        messageFailed += " " + StringHelpers.GetExceptionMessage(ex);
                    }
                }
                // Reflects all three stages. A statement key that produces no file still reports
                // true if printing was skipped.
                statementresponse.ProcessResult = success;
                // A success replaces the collected failure text with a fixed message. A failure
                // reports everything appended to messageFailed during the steps above.
                statementresponse.ProcessStatusMsg = success ? "Statement generation was successful." : messageFailed;
                // The last step inside the lock. Callers of Run read the outcome from this
                // property on the same element they passed in.
                rootItemMgr.GenerateStatementResponse = statementresponse;
            }
        }


        #region Funcs

        /// <summary>
        /// Builds the ticket that DoPrintAndPreview hands both to the viewer and to the direct
        /// print dialog. It starts from the queue's default ticket and overrides collation and copy
        /// count only when the arguments and the queue allow it.
        /// </summary>
        private PrintTicket GetPrintTicketFromPrinter(PrintQueue queue, Boolean collate, Int16 numCopies)
        {
            // This is the print ticket returned by DefaultPrintTicket, and it is changed in place
            // here.
            PrintTicket pt = queue.DefaultPrintTicket;
            // Collation is requested only when the caller asks for it and the queue reports
            // collated output among its capabilities. Otherwise the queue default is left as it
            // is.
            if (queue.GetPrintCapabilities().CollationCapability.Contains(Collation.Collated) && collate)
            {
                // For example, collate true on a queue that lists Collated sets it, while collate
                // false never changes the queue's own default.
                pt.Collation = Collation.Collated;
            }
            // The copy count is applied only when the caller passes one or more; otherwise the
            // queue default is left as it is.
            if (numCopies >= 1)
            {
                // The Int16 argument widens to the ticket's integer copy count. For example, 0 or
                // a negative number keeps the queue default, and 3 asks for three copies.
                pt.CopyCount = numCopies;
            }
            // The same ticket object is returned after the changes, not a copy made here.
            return pt;
        }
        /// <summary>
        /// Returns false only when the printer name is neither installed nor a double-backslash
        /// name. Otherwise it returns true once the preview window closes or the document has been
        /// sent, and any error along the way is thrown to the caller. pdfFile is the statement path
        /// from the form class and serves only as the base for the XPS path.
        /// </summary>
        private bool DoPrintAndPreview(string pdfFile, string tempFolderPath, PrintModes printMode, string printerName, string pJobName, bool collate, short numCopies, ref string messageFailed)
        {
            // Zeroed at the start so each call starts its page count from nothing.
            currentPrintedPage = 0;
            // Becomes true only on an exact match against an installed printer name.
            Boolean found = false;
            // InstalledPrinters lists the printer names known to this machine. Each entry is
            // compared with == as a string, which is ordinal and case-sensitive, so "Lab" does not
            // match "lab".
            foreach (var pname in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
            {
                if ((string)pname == printerName)
                {
                    // One match is enough, so the loop stops at the first equal name.
                    found = true;
                    break;
                }
            }
            // A name beginning with two backslashes is let through even when it is not among the
            // installed printers, because GetPrintQueue opens such a name through its print
            // server. Any other unknown name stops here with a fixed message that overwrites,
            // rather than appends to, the text built so far.
            if (!found && !printerName.StartsWith(@"\\"))
            {
                messageFailed = "Specified printer not found";
                return false;
            }
                // The XPS document is opened from the statement path with ".pdf" swapped for
                // ".xps", so a form class must have written that XPS beside its PDF before this
                // runs. Every ".pdf" in the path is replaced, not only the extension. Opening is
                // read-only, and the using block releases the package before the caller tries to
                // delete the same XPS file.
                using (System.Windows.Xps.Packaging.XpsDocument xpsD = new System.Windows.Xps.Packaging.XpsDocument(pdfFile.Replace(".pdf", ".xps"), FileAccess.Read))
                {

                    // The fixed document sequence read from the XPS package serves both as the
                    // viewer's content and, through its DocumentPaginator, as the source for
                    // direct printing.
                    FixedDocumentSequence fdSequence = xpsD.GetFixedDocumentSequence();
                    // The job name is XML-escaped before it goes into the Title attribute, so
                    // quotes or angle brackets in it cannot break the XAML markup.
                    using (XmlTextReader xtr = new XmlTextReader(new StringReader(_previewWindowXaml.Replace("@@TITLE", System.Security.SecurityElement.Escape(pJobName)))))
                    {
                        // XamlReader.Load parses the window markup after the title substitution.
                        // It resolves the local namespace prefix to this namespace in the norleVo
                        // assembly, where CustDocViewer must be found, or the load throws.
                        Window pvWin = (Window)XamlReader.Load(xtr);
                        // The viewer is found by its XAML Name "dv1". It must be a CustDocViewer,
                        // or the cast yields null and the next line throws.
                        var dv1 = LogicalTreeHelper.FindLogicalNode(pvWin, "dv1") as CustDocViewer;
                        // The viewer receives the document and every print setting itself, so when
                        // the user prints from the preview, it can print without asking this
                        // method again.
                        dv1.Document = fdSequence;
                        // The raw copy count and collate flag are passed on even when
                        // GetPrintTicketFromPrinter left the queue defaults in place. For example,
                        // a count of 0 still reaches the viewer as 0.
                        dv1.Copies = numCopies;
                        dv1.Collate = collate;
                        dv1.PrinterName = printerName;
                        dv1.DocPaginator = fdSequence.DocumentPaginator;
                        dv1.PrintJobName = pJobName;
                        // The queue is resolved only after the window has been built, so a bad
                        // queue name throws here with the window created but never shown.
                        var queue = GetPrintQueue(printerName);
                        // The ticket is taken from the same queue object that the viewer and the
                        // print dialog use, so its defaults match the target printer.
                        PrintTicket pt = GetPrintTicketFromPrinter(queue, collate, numCopies);
                        dv1.PrintQueue = queue;
                        dv1.PrintTicket = pt;
                        // Both preview modes show the viewer as a modal window, and the viewer is
                        // given the queue and ticket it needs to print. Any other mode, including
                        // PrintWithoutPreview, prints straight to the queue with the same ticket
                        // and shows no dialog.
                        if (printMode == PrintModes.PreviewOnly || printMode == PrintModes.PreviewThenPrint)
                        {
                            // Showing in the taskbar lets the user find the modal window again if
                            // it falls behind others.
                            pvWin.ShowInTaskbar = true;
                            pvWin.WindowState = WindowState.Maximized;
                            pvWin.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                            // ShowDialog blocks this thread until the user closes the window. The
                            // method returns true only afterwards, so the caller deletes the XPS
                            // only after the preview has ended.
                            pvWin.ShowDialog();
                        }
                        else
                        {

                            // A WPF PrintDialog is used only as a printing helper. Its ShowDialog
                            // is never called, so no dialog appears.
                            PrintDialog printDialog = new PrintDialog();
                            // This Windows Forms dialog is created and configured but never shown
                            // or used.
                            System.Windows.Forms.PrintDialog printDialogWin = new System.Windows.Forms.PrintDialog();
                            // UseEXDialog only selects the newer dialog style if this object were
                            // ever shown.
                            printDialogWin.UseEXDialog = true;
                            printDialog.PrintQueue = queue;
                            printDialog.PrintTicket = pt;
                            // PrintDocument sends the paginated sequence straight to the queue
                            // with the ticket set above, under pJobName as the job description,
                            // and returns once the job has been handed to the spooler.
                            printDialog.PrintDocument(fdSequence.DocumentPaginator, pJobName);
                        }
                    }
                }
            // Reached after either branch completes without throwing. Errors in printing or
            // preview have already escaped as exceptions.
            return true;
        }

        /// <summary>
        /// Opens a PrintQueue by name. Double-backslash names go to the remote print server named
        /// in their first part, and every other name is opened on the local print server.
        /// </summary>
        private PrintQueue GetPrintQueue(string printerName)
        {
            if (printerName.StartsWith(@"\\"))//use print provider
            {
                // For a name like \\server\queue, dropping the leading backslashes and splitting
                // gives ["server", "queue"]. Only the first two parts are used, so a name with no
                // second part makes directories[1] throw.
                string[] directories = printerName.Substring(2).Split('\\');
                // For example, "\\srv\lab" gives a PrintServer for "\\srv" and the queue "lab". A
                // longer name such as "\\srv\lab\x" ignores "x".
                return new PrintQueue(new PrintServer(@"\\" + directories[0]), directories[1]);
            }
            else
            {
                // A plain name such as "Lab" is looked up on this machine's LocalPrintServer,
                // which must list that queue or the PrintQueue constructor throws.
                var printServer = new LocalPrintServer();
                return new PrintQueue(printServer, printerName);
            }
        }

        /// <summary>
        /// Builds a one-line heading from errorFree and, when errorFree is false, adds up to ten
        /// lines from the StatementMgr's ErrorMessages. It reads the field that Run replaces, so it
        /// shows the messages of the most recent StatementMgr.
        /// </summary>
        private void GetProcessingErrorMessages(bool errorFree, string processStatusMsg)
        {            
            // For example, errorFree true gives "Processing completed successfully." with no list
            // after it, and false gives "Processing encountered errors." followed by the messages.
            StringBuilder messages = new StringBuilder("Processing" + (errorFree ? " completed successfully." : " encountered errors."));
            // The list is locked while it is read so other users of the same list cannot change it
            // mid-loop. At most ten messages are appended.
            lock (this._StatementMgr.ErrorMessages)
            {
                if (!errorFree)
                {
                    // Counts the messages appended so far so the loop can stop after the tenth.
                    int counter = 0;
                    foreach (var item in this._StatementMgr.ErrorMessages)
                    {
                        ++counter;
                        // Each message starts with a line break, so the heading stays on the first
                        // line and every message gets a line of its own.
                        messages.Append(Environment.NewLine + item);
                        // With twelve messages the loop stops right after the tenth and drops the
                        // last two. With three messages all of them are appended and the loop ends
                        // on its own.
                        if (counter == 10) break;
                    }
                }
            }
            // processStatusMsg is a value parameter, so the text built here is not seen by the
            // caller.
            processStatusMsg = messages.ToString();
        }

        #endregion

       

        /// <summary>
        /// Values for printerMode to control printing.
        /// </summary>
        enum PrintModes
        {
            /// <summary>
            /// The contents of the PDF is converted to a printable format and a preview is displayed. 
            /// </summary>
            PreviewThenPrint = 0,
            /// <summary>
            /// The user can return to generate more pages/lines or Ok button will print contents of the PDF.
            /// </summary>
            PreviewOnly = 1,
            /// <summary>
            /// The contents of the PDF is sent to the Windows spooler and printed without a preview. 
            /// </summary>
            PrintWithoutPreview = 2,
            /// <summary>
            /// The method ends normally without a preview or print.
            /// </summary>
            NoPrintOrPreview = 3
        }

        private string _previewWindowXaml = "<Window\r\n"
                                            + "        xmlns                 ='http://schemas.microsoft.com/netfx/2007/xaml/presentation'\r\n"
                                            + "        xmlns:x               ='http://schemas.microsoft.com/winfx/2006/xaml'\r\n"
                                            + "\t\txmlns:local\t\t\t  ='clr-namespace:daltebex.QUABEVIK;assembly=norleVo'\r\n"
                                            + "        Title                 ='@@TITLE'\r\n"
                                            + "        Height                ='200'\r\n"
                                            + "        Width                 ='300'\r\n"
                                            + "        WindowStartupLocation ='CenterOwner'>\r\n"
                                            + "        <local:CustDocViewer Name='dv1'/>\r\n"
                                            + "     </Window>";
    }
}
