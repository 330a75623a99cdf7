/*
 * Handles IMBM and IMBML service requests carried in a wbNPS object. Run first tests the database
 * connection, then upper-cases ServiceRequested and dispatches to one case per service. Each case
 * creates an IMBManager, turns the request into manager arguments and maps the manager's results
 * back onto the same aRoot. Input comes either from untyped XML child elements read in document
 * order, where marker elements open and close a record, or from comma-separated files whose column
 * position selects the field. Results are read from the manager's collections (SequenceNumbers,
 * IMBMLs, ErrorMessages, NotDeletedIMBMs and others) after the call that fills them, so that order
 * must be kept. Failures reach the caller through aRoot.Exception or through an _Error.txt file
 * beside the target file.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using daltebex.DABOEF;
using NLog;
using System.Xml.Linq;
using daltebex.Helpers.Misc;
using wbXMLRequest;

namespace daltebex.QUABEVIK
{
    /// <summary>
    /// Holds no per-request state apart from locals. Each call to Run builds its own
    /// DbHelperInstance, and each case that needs one builds a new IMBManager, so no manager is
    /// shared between calls to Run.
    /// </summary>
    public class ServiceIMBM
    {
        /// <summary>
        /// Class-level NLog logger. In this class it is written to only by the
        /// IMBM_ASSIGNMENT_FILE_M_REQUEST case, which logs the name of the source file being
        /// processed.
        /// </summary>
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Returns the aRoot it received. The matching response node is filled in or
        /// aRoot.Exception is set. The cases for file requests reassign aRoot from helper methods
        /// that also return the same object.
        /// </summary>
        public wbXMLRequest.wbNPS Run(wbXMLRequest.wbNPS aRoot, bool testMode)
        {
            wbXMLRequest.wbNPS.IMBMLocalType imbm = aRoot.IMBM;
            // Helper used only to find the database XML file, test the connection and build the
            // plain connection string below.
            daltebex.Helpers.Data.DbHelperInstance dbh = new daltebex.Helpers.Data.DbHelperInstance();

            string serverName = String.Empty;
            // The delegate passed in routes any exception the helper hits while locating the file
            // to LogWriter.WriteExceptionLog rather than returning it.
            string pathToDbXml = dbh.GetWbDBXmlFileFullName(new daltebex.Helpers.Data.DbHelperInstance.delegateWriteExceptionLog(daltebex.Helpers.Files.LogWriter.WriteExceptionLog));
            // Fills serverName through ref and reports whether the database answered. On false, no
            // service case runs, so every case below can rely on serverName having been set by
            // this call.
            if (!dbh.GetServerNameTestDBConnection(pathToDbXml, ref serverName, new daltebex.Helpers.Data.DbHelperInstance.delegateWriteExceptionLog(daltebex.Helpers.Files.LogWriter.WriteExceptionLog), daltebex.Helpers.Data.dbHelper.InstanceTypes.wbProcess))
            {
                // The reason text comes from the helper's SqlConnectionErrorMessage, which this
                // call leaves populated after the failed test.
                aRoot.Exception = "Connection to database could not be established. Reason: " + dbh.SqlConnectionErrorMessage;
                return aRoot;
            }

            // The plain connection string for wbDB is used by the *_M cases and
            // IMBM_GET_CLASYSID_CONTAINERID_BY_BARCODE, which build IMBManager from it plus a log
            // file path. The other cases pass the model name, database name and serverName
            // instead.
            string dbConnectionString = dbh.SQLConnectionStringBuilder("wbDB"); // non-EF conn string

            // Assigned inside the case that uses it. No value is read from it across cases.
            daltebex.DABOEF.IMBManager imb;

            // Upper-casing makes the match case-insensitive: imbm_audit_request selects
            // IMBM_AUDIT_REQUEST. ToUpper uses the current culture. A null ServiceRequested throws
            // NullReferenceException here, before any case runs.
            string serviceRequested = imbm.ServiceRequested.ToUpper();

            // There is no default case. An unknown service name matches nothing and Run returns
            // aRoot unchanged, with no exception text.
            switch (serviceRequested)
            {
                case "IMBM_ASSIGNMENT_REQUEST":
                    {
                        // Manager bound to the wbDBModel model on the server found by the
                        // connection test. The request data is collected into rtList and handed
                        // over in one call after the whole element list is read.
                        imb = new IMBManager("wbDBModel", "wbDB", serverName);
                        wbXMLRequest.wbNPS.IMBMLocalType.IMBMAssignmentRequestLocalType rt = imbm.IMBMAssignmentRequest;
                        List<IMBManager.IMBAssignment> rtList = new List<IMBManager.IMBAssignment>();
                        // A missing IMBMAssignmentRequest leaves IMBMAssignmentResponse unset and
                        // ends the case without any error.
                        if (rt != null)
                        {
                            // The response is attached before parsing, so if
                            // AssignNextSequenceNumber fails the caller still gets this empty node
                            // beside aRoot.Exception. This case has no try block, so a Convert
                            // failure below propagates out of Run.
                            imbm.IMBMAssignmentResponse = new wbXMLRequest.wbNPS.IMBMLocalType.IMBMAssignmentResponseLocalType();

                            /*
                             * Request Schema is like this (If changed schema, need to verity sample below):
                             * 
                               IMBAssignmentRequest
                               + IMBAssignment [1-unbounded]
                                  MID [1-1]
                                  IMBType [1-1] IMTL, IMCL 
                                  DateOfMailing [0-1]
                                  ClassOfMail [1-1]
                                  JobNumber [1-1]
                                  Override45DaysTolerence [1-1]
                                  ClaSysID [1-1]
                                  ContainerID [1-1]
                                  IMB24BarcodeBase [1-1]
                                  BeforeIMB10Barcode [0-1]
                                  SiblingParentIMB24Barcode [0-1]
                                  SiblingParentContainerID [0-1]
                                  IsSibling [0-1]

                                    CSM Fields
                                    LabelDestLine1
                                    LabelDestLine2
                                    LabelContentLine1
                                    LabelContentLine2
                                    EntryOriginPoint
                                    LabelUserLine1
                                    LabelUserLine2
                                    ContainerLabelCINCode
                                    Source
                                    OriginalJobID
                                    ContainerDestZip
                                    DisplayContainerID
                                    ContainerType
                                    TrayPreparationType
                                    LocaleKey
                             */

                            string MID = string.Empty;
                            // These locals hold the record being assembled while the flat element
                            // list is walked. A value stays in place from one element to the next
                            // until the next MID element clears it.
                            int IMBType = 0;
                            DateTime? DateOfMailing = null;
                            string ClassOfMail = string.Empty;
                            string JobNumber = string.Empty;
                            bool Override45DaysTolerence = false;
                            int ClaSysID = 0;
                            int ContainerID = 0;
                            string IMB24Barcode = string.Empty;
                            string BeforeIMB10Barcode = string.Empty;
                            string SiblingParentIMB24Barcode = string.Empty;
                            int SiblingParentContainerID = 0;
                            // IsSibling is not cleared by the MID block. It is assigned from the
                            // IsSibling element immediately before the record is built, so a stale
                            // value is never used for a new record.
                            byte IsSibling = 0;

                            // Each direct child of Untyped is matched by name. Records are
                            // delimited by position alone, so within a record the MID element must
                            // come first and IsSibling last among the core fields.
                            foreach (System.Xml.Linq.XElement x in Enumerable.Cast<System.Xml.Linq.XElement>(rt.Untyped.Elements()))
                            {
                                // Skips a null entry rather than failing on x.Name.
                                if (x == null)
                                    continue;

                                // MID opens a new record, and every core field except IsSibling is
                                // reset so that an omitted value cannot come from the previous
                                // record. Example: MID=A, ClaSysID=5, IsSibling=0, MID=B,
                                // IsSibling=1 gives record B with ClaSysID 0, not 5.
                                if (x.Name == "MID")
                                {
                                    MID = x.Value;
                                    IMBType = 0;
                                    DateOfMailing = null;
                                    ClassOfMail = string.Empty;
                                    JobNumber = string.Empty;
                                    Override45DaysTolerence = false;
                                    ClaSysID = 0;
                                    ContainerID = 0;
                                    IMB24Barcode = string.Empty;
                                    BeforeIMB10Barcode = string.Empty;
                                    SiblingParentIMB24Barcode = string.Empty;
                                    SiblingParentContainerID = 0;
                                }

                                // IMBType text is mapped through GetIMBTypeFromString. IMTL
                                // becomes 1 and IMCL becomes 2. Any other text, including
                                // lower-case imtl, becomes 0 without an error.
                                if (x.Name == "IMBType")
                                    IMBType = this.GetIMBTypeFromString(x.Value);

                                // Convert.ToDateTime parses with the current culture, so the same
                                // text can give different dates under different regional settings.
                                // Unparsable text throws FormatException.
                                if (x.Name == "DateOfMailing")
                                    DateOfMailing = Convert.ToDateTime(x.Value);

                                if (x.Name == "ClassOfMail")
                                    ClassOfMail = x.Value;

                                if (x.Name == "JobNumber")
                                    JobNumber = x.Value;

                                // Convert.ToBoolean accepts only true or false in any letter case,
                                // with surrounding white space allowed. A value such as 1 or yes
                                // throws FormatException.
                                if (x.Name == "Override45DaysTolerence")
                                    Override45DaysTolerence = Convert.ToBoolean(x.Value);

                                // Convert.ToInt32 throws FormatException for empty or non-numeric
                                // text and OverflowException beyond the Int32 range.
                                if (x.Name == "ClaSysID")
                                    ClaSysID = Convert.ToInt32(x.Value);

                                if (x.Name == "ContainerID")
                                    ContainerID = Convert.ToInt32(x.Value);

                                // The IMB24BarcodeBase element is held in the local named
                                // IMB24Barcode. It is passed as the ninth constructor argument,
                                // after ContainerID.
                                if (x.Name == "IMB24BarcodeBase")
                                    IMB24Barcode = x.Value;

                                if (x.Name == "BeforeIMB10Barcode")
                                    BeforeIMB10Barcode = x.Value;

                                if (x.Name == "SiblingParentIMB24Barcode")
                                    SiblingParentIMB24Barcode = x.Value;

                                // Also parsed with ToInt32. A missing SiblingParentContainerID
                                // stays at the 0 set by the MID reset.
                                if (x.Name == "SiblingParentContainerID")
                                    SiblingParentContainerID = Convert.ToInt32(x.Value);

                                // IsSibling closes a record, and the assignment is built from the
                                // current locals at this point. A core field that appears after
                                // IsSibling does not reach this record, and the next MID clears
                                // it.
                                if (x.Name == "IsSibling")
                                {
                                    // Convert.ToByte accepts 0 to 255; larger or negative numbers
                                    // throw OverflowException.
                                    IsSibling = Convert.ToByte(x.Value);

                                    // ENTITY FRAMEWORK STUFF -------
                                    IMBManager.IMBAssignment assignment = new IMBManager.IMBAssignment(
                                            MID, IMBType, DateOfMailing, ClassOfMail, JobNumber,
                                            Override45DaysTolerence, ClaSysID, ContainerID,
                                            IMB24Barcode, BeforeIMB10Barcode, SiblingParentIMB24Barcode,
                                            SiblingParentContainerID, IsSibling);
                                    // Records are added in the order their IsSibling elements
                                    // appear, and this list is what AssignNextSequenceNumber
                                    // receives.
                                    rtList.Add(assignment);
                                }

                                // CSM elements are not buffered; each one writes straight onto the
                                // most recently built record. They must therefore follow their own
                                // record's IsSibling and precede the next record's IsSibling. A
                                // CSM element before the first IsSibling makes Last() on the empty
                                // list throw InvalidOperationException.
                                if (x.Name == "LabelDestLine1")
                                {
                                    rtList.Last().LabelDestLine1 = x.Value;
                                }

                                if (x.Name == "LabelDestLine2")
                                {
                                    rtList.Last().LabelDestLine2 = x.Value;
                                }

                                if (x.Name == "LabelContentLine1")
                                {
                                    rtList.Last().LabelContentLine1 = x.Value;
                                }

                                if (x.Name == "LabelContentLine2")
                                {
                                    rtList.Last().LabelContentLine2 = x.Value;
                                }

                                if (x.Name == "EntryOriginPoint")
                                {
                                    rtList.Last().EntryOriginPoint = x.Value;
                                }

                                if (x.Name == "LabelUserLine1")
                                {
                                    rtList.Last().LabelUserLine1 = x.Value;
                                }

                                if (x.Name == "LabelUserLine2")
                                {
                                    rtList.Last().LabelUserLine2 = x.Value;
                                }

                                if (x.Name == "ContainerLabelCINCode")
                                {
                                    rtList.Last().ContainerLabelCINCode = x.Value;
                                }

                                if (x.Name == "Source")
                                {
                                    rtList.Last().Source = x.Value;
                                }

                                if (x.Name == "OriginalJobID")
                                {
                                    rtList.Last().OriginalJobID = x.Value;
                                }

                                if (x.Name == "ContainerDestZip")
                                {
                                    rtList.Last().ContainerDestZip = x.Value;
                                }

                                if (x.Name == "DisplayContainerID")
                                {
                                    rtList.Last().DisplayContainerID = x.Value;
                                }

                                if (x.Name == "ContainerType")
                                {
                                    rtList.Last().ContainerType = x.Value;
                                }

                                if (x.Name == "TrayPreparationType")
                                {
                                    rtList.Last().TrayPreparationType = x.Value;
                                }

                                if (x.Name == "LocaleKey")
                                {
                                    rtList.Last().LocaleKey = x.Value;
                                }
                            }

                            // AssignNextSequenceNumber receives the whole batch. On true, the
                            // response is filled from the manager's SequenceNumbers collection,
                            // not from rtList.
                            if (imb.AssignNextSequenceNumber(rtList))
                                WriteAssignmentResponse(imb, aRoot.IMBM.IMBMAssignmentResponse);
                            else
                            {
                                // On false, the manager's ErrorMessages are joined into
                                // aRoot.Exception and Run returns at once. The empty response node
                                // created above stays attached.
                                WriteResponseExceptionToXML(aRoot, imb);
                                return aRoot;
                            }
                        }
                        // Reached both after success and when the request node was absent. In both
                        // cases the final return hands back aRoot.
                        break;
                    }

                // This case walks elements the same way as the assignment case, with two
                // differences. The children are read from the IMBMList wrapper inside the request,
                // and each record may also supply an IMB24Barcode and a SequenceNumber.
                case "IMBM_CLIENT_ASSIGNMENT_REQUEST":
                    {
                        imb = new IMBManager("wbDBModel", "wbDB", serverName);
                        wbXMLRequest.wbNPS.IMBMLocalType.IMBMClientAssignmentRequestLocalType rtClient =
                            imbm.IMBMClientAssignmentRequest;

                        // Evaluated with a null guard, so a missing request yields false instead
                        // of a NullReferenceException. The flag is only used inside the non-null
                        // branch below.
                        bool checkForDuplicates = rtClient != null && rtClient.CheckForDuplicates;

                        List<IMBManager.ClientIMBAssignment> rtList = new List<IMBManager.ClientIMBAssignment>();
                        if (rtClient != null)
                        {
                            imbm.IMBMClientAssignmentResponse =
                                new wbXMLRequest.wbNPS.IMBMLocalType.IMBMClientAssignmentResponseLocalType();

                            string MID = string.Empty;
                            int IMBType = 0;
                            DateTime? DateOfMailing = null;
                            string ClassOfMail = string.Empty;
                            string JobNumber = string.Empty;
                            bool Override45DaysTolerence = false;
                            int ClaSysID = 0;
                            int ContainerID = 0;
                            string IMB24BarcodeBase = string.Empty;
                            string IMB24Barcode = string.Empty;
                            long SequenceNumber = 0;
                            string BeforeIMB10Barcode = string.Empty;
                            string SiblingParentIMB24Barcode = string.Empty;
                            int SiblingParentContainerID = 0;
                            byte IsSibling = 0;

                            // Reads rtClient.IMBMList.Untyped. A request whose IMBMList is null
                            // throws NullReferenceException here.
                            foreach (XElement x in Enumerable.Cast<XElement>(rtClient.IMBMList.Untyped.Elements()))
                            {
                                if (x == null)
                                    continue;

                                // Besides the fields cleared in the plain assignment case, MID
                                // here also resets IMB24BarcodeBase, IMB24Barcode and
                                // SequenceNumber.
                                if (x.Name == "MID")
                                {
                                    MID = x.Value;
                                    IMBType = 0;
                                    DateOfMailing = null;
                                    ClassOfMail = string.Empty;
                                    JobNumber = string.Empty;
                                    Override45DaysTolerence = false;
                                    ClaSysID = 0;
                                    ContainerID = 0;
                                    IMB24BarcodeBase = string.Empty;
                                    IMB24Barcode = string.Empty;
                                    SequenceNumber = 0;
                                    BeforeIMB10Barcode = string.Empty;
                                    SiblingParentIMB24Barcode = string.Empty;
                                    SiblingParentContainerID = 0;
                                }

                                if (x.Name == "IMBType")
                                    IMBType = this.GetIMBTypeFromString(x.Value);

                                // Culture-dependent parse, as in the assignment case; an omitted
                                // date stays null for the record.
                                if (x.Name == "DateOfMailing")
                                    DateOfMailing = Convert.ToDateTime(x.Value);

                                if (x.Name == "ClassOfMail")
                                    ClassOfMail = x.Value;

                                if (x.Name == "JobNumber")
                                    JobNumber = x.Value;

                                // Only true or false in any case is accepted; the default after
                                // MID is false.
                                if (x.Name == "Override45DaysTolerence")
                                    Override45DaysTolerence = Convert.ToBoolean(x.Value);

                                if (x.Name == "ClaSysID")
                                    ClaSysID = Convert.ToInt32(x.Value);

                                if (x.Name == "ContainerID")
                                    ContainerID = Convert.ToInt32(x.Value);

                                if (x.Name == "IMB24BarcodeBase")
                                    IMB24BarcodeBase = x.Value;

                                // IMB24Barcode is a separate element from IMB24BarcodeBase, and
                                // both reach ClientIMBAssignment as separate arguments.
                                if (x.Name == "IMB24Barcode")
                                    IMB24Barcode = x.Value;

                                // Parsed as Int64. Text outside the long range throws
                                // OverflowException.
                                if (x.Name == "SequenceNumber")
                                    SequenceNumber = Convert.ToInt64(x.Value);

                                if (x.Name == "BeforeIMB10Barcode")
                                    BeforeIMB10Barcode = x.Value;

                                if (x.Name == "SiblingParentIMB24Barcode")
                                    SiblingParentIMB24Barcode = x.Value;

                                if (x.Name == "SiblingParentContainerID")
                                    SiblingParentContainerID = Convert.ToInt32(x.Value);

                                // IsSibling again closes the record. The ClientIMBAssignment
                                // constructor takes IMB24BarcodeBase, IMB24Barcode and
                                // SequenceNumber in that order after ContainerID.
                                if (x.Name == "IsSibling")
                                {
                                    IsSibling = Convert.ToByte(x.Value);

                                    // ENTITY FRAMEWORK STUFF -------
                                    IMBManager.ClientIMBAssignment assignment = new IMBManager.ClientIMBAssignment(
                                        MID, IMBType, DateOfMailing, ClassOfMail, JobNumber,
                                        Override45DaysTolerence, ClaSysID, ContainerID,
                                        IMB24BarcodeBase, IMB24Barcode, SequenceNumber,
                                        BeforeIMB10Barcode, SiblingParentIMB24Barcode,
                                        SiblingParentContainerID, IsSibling);
                                    rtList.Add(assignment);
                                }

                                // As in the assignment case, CSM values land on the last record
                                // built, so they must follow that record's IsSibling element.
                                if (x.Name == "LabelDestLine1")
                                {
                                    rtList.Last().LabelDestLine1 = x.Value;
                                }

                                if (x.Name == "LabelDestLine2")
                                {
                                    rtList.Last().LabelDestLine2 = x.Value;
                                }

                                if (x.Name == "LabelContentLine1")
                                {
                                    rtList.Last().LabelContentLine1 = x.Value;
                                }

                                if (x.Name == "LabelContentLine2")
                                {
                                    rtList.Last().LabelContentLine2 = x.Value;
                                }

                                if (x.Name == "EntryOriginPoint")
                                {
                                    rtList.Last().EntryOriginPoint = x.Value;
                                }

                                if (x.Name == "LabelUserLine1")
                                {
                                    rtList.Last().LabelUserLine1 = x.Value;
                                }

                                if (x.Name == "LabelUserLine2")
                                {
                                    rtList.Last().LabelUserLine2 = x.Value;
                                }

                                if (x.Name == "ContainerLabelCINCode")
                                {
                                    rtList.Last().ContainerLabelCINCode = x.Value;
                                }

                                if (x.Name == "Source")
                                {
                                    rtList.Last().Source = x.Value;
                                }

                                if (x.Name == "OriginalJobID")
                                {
                                    rtList.Last().OriginalJobID = x.Value;
                                }

                                if (x.Name == "ContainerDestZip")
                                {
                                    rtList.Last().ContainerDestZip = x.Value;
                                }

                                if (x.Name == "DisplayContainerID")
                                {
                                    rtList.Last().DisplayContainerID = x.Value;
                                }

                                if (x.Name == "ContainerType")
                                {
                                    rtList.Last().ContainerType = x.Value;
                                }

                                if (x.Name == "TrayPreparationType")
                                {
                                    rtList.Last().TrayPreparationType = x.Value;
                                }

                                if (x.Name == "LocaleKey")
                                {
                                    rtList.Last().LocaleKey = x.Value;
                                }
                            }

                            // The duplicate flag goes along with the batch.
                            // WriteClientAssignmentResponse reads SequenceNumbers only, so records
                            // the manager places in DuplicatedIMBMs are not listed in this XML
                            // response.
                            if (imb.AssignNextSequenceNumber(rtList, checkForDuplicates))
                                WriteClientAssignmentResponse(imb, imbm.IMBMClientAssignmentResponse);
                            else
                            {
                                // Failure path identical to the assignment case: messages go to
                                // aRoot.Exception and the empty IMBMClientAssignmentResponse stays
                                // attached.
                                WriteResponseExceptionToXML(aRoot, imb);
                                return aRoot;
                            }
                        }
                        break;
                    }

                // The audit takes a single filter from typed request properties rather than a list
                // of elements. Missing text filters become empty strings, missing numbers become
                // 0, and missing dates stay null.
                case "IMBM_AUDIT_REQUEST":
                    {
                        imb = new IMBManager("wbDBModel", "wbDB", serverName);
                        wbXMLRequest.wbNPS.IMBMLocalType.IMBMAuditRequestLocalType rt = imbm.IMBMAuditRequest;

                        if (rt != null)
                        {
                            aRoot.IMBM.IMBMAuditResponse =
                                new wbXMLRequest.wbNPS.IMBMLocalType.IMBMAuditResponseLocalType();

                            // MID is checked against null only, while the other text filters use
                            // IsNullOrEmpty. Both routes give an empty string for a missing value.
                            string MID = string.Empty;
                            if (rt.MID != null) MID = rt.MID;

                            // The integer from GetIMBTypeFromString is cast to the IMBM.IMBTypes
                            // enum, so a missing or unknown type becomes enum value 0.
                            IMBM.IMBTypes IMBType = 0;
                            if (rt.IMBType != null) IMBType =
                                (IMBM.IMBTypes)this.GetIMBTypeFromString(rt.IMBType);

                            DateTime? DateOfMailingStart = null;
                            // Empty or missing dates stay null and are passed as null. A present
                            // but unparsable date throws FormatException out of Run.
                            if (!string.IsNullOrEmpty(rt.DateOfMailingStart))
                                DateOfMailingStart = Convert.ToDateTime(rt.DateOfMailingStart);

                            DateTime? DateOfMailingEnd = null;
                            if (!string.IsNullOrEmpty(rt.DateOfMailingEnd))
                                DateOfMailingEnd = Convert.ToDateTime(rt.DateOfMailingEnd);

                            // Empty and null both leave ClassOfMail as an empty string; JobNumber
                            // and the barcode filters below follow the same rule.
                            string ClassOfMail = string.Empty;
                            if (!string.IsNullOrEmpty(rt.ClassOfMail)) ClassOfMail = rt.ClassOfMail;

                            string JobNumber = string.Empty;
                            if (!string.IsNullOrEmpty(rt.JobNumber)) JobNumber = rt.JobNumber;

                            int ClaSysID = 0;
                            // Convert.ToInt32 turns a null ClaSysID into 0, so an omitted filter
                            // is passed as 0. ContainerID and SiblingParentContainerID are handled
                            // the same way.
                            ClaSysID = Convert.ToInt32(rt.ClaSysID);

                            int ContainerID = 0;
                            ContainerID = Convert.ToInt32(rt.ContainerID);

                            string IMB24Barcode = string.Empty;
                            if (!string.IsNullOrEmpty(rt.IMB24Barcode)) IMB24Barcode = rt.IMB24Barcode;

                            string BeforeIMB10Barcode = string.Empty;
                            if (!string.IsNullOrEmpty(rt.BeforeIMB10Barcode))
                                BeforeIMB10Barcode = rt.BeforeIMB10Barcode;

                            string SiblingParentIMB24Barcode = string.Empty;
                            if (!string.IsNullOrEmpty(rt.SiblingParentIMB24Barcode))
                                SiblingParentIMB24Barcode = rt.SiblingParentIMB24Barcode;

                            int SiblingParentContainerID = 0;
                            SiblingParentContainerID = Convert.ToInt32(rt.SiblingParentContainerID);

                            // All twelve filter values go to AuditSequenceNumbers in one call. On
                            // true, the manager's SequenceNumbers are copied, without CSM fields,
                            // into the audit response.
                            if (imb.AuditSequenceNumbers(
                                    MID, IMBType, DateOfMailingStart, DateOfMailingEnd,
                                    ClassOfMail, JobNumber, ClaSysID, ContainerID,
                                    IMB24Barcode, BeforeIMB10Barcode,
                                    SiblingParentIMB24Barcode, SiblingParentContainerID))
                                WriteAuditResponse(imb, aRoot.IMBM.IMBMAuditResponse);
                            else
                            {
                                // On false, the empty audit response stays attached and the
                                // manager messages are written to aRoot.Exception.
                                WriteResponseExceptionToXML(aRoot, imb);
                                return aRoot;
                            }
                        }
                        break;
                    }

                // The barcode audit uses the same null-to-empty rules as the audit case but passes
                // only five filter values.
                case "IMBM_AUDIT_BARCODE_REQUEST":
                    {
                        imb = new IMBManager("wbDBModel", "wbDB", serverName);
                        wbXMLRequest.wbNPS.IMBMLocalType.IMBMAuditBarcodeRequestLocalType rt = imbm.IMBMAuditBarcodeRequest;

                        if (rt != null)
                        {
                            aRoot.IMBM.IMBMAuditBarcodeResponse =
                                new wbXMLRequest.wbNPS.IMBMLocalType.IMBMAuditBarcodeResponseLocalType();

                            // A null MID becomes an empty string; a non-null one, even empty, is
                            // passed unchanged.
                            string MID = string.Empty;
                            if (rt.MID != null) MID = rt.MID;

                            string IMB24Barcode = string.Empty;
                            if (!string.IsNullOrEmpty(rt.IMB24Barcode)) IMB24Barcode = rt.IMB24Barcode;

                            string BeforeIMB10Barcode = string.Empty;
                            if (!string.IsNullOrEmpty(rt.BeforeIMB10Barcode))
                                BeforeIMB10Barcode = rt.BeforeIMB10Barcode;

                            string SiblingParentIMB24Barcode = string.Empty;
                            if (!string.IsNullOrEmpty(rt.SiblingParentIMB24Barcode))
                                SiblingParentIMB24Barcode = rt.SiblingParentIMB24Barcode;

                            int SiblingParentContainerID = 0;
                            // A null SiblingParentContainerID converts to 0.
                            SiblingParentContainerID = Convert.ToInt32(rt.SiblingParentContainerID);

                            // On success WriteAuditBarcodeResponse copies single values, not
                            // lists, into the response.
                            if (imb.AuditBarcode(MID, IMB24Barcode, BeforeIMB10Barcode, SiblingParentIMB24Barcode,
                                    SiblingParentContainerID))
                                WriteAuditBarcodeResponse(imb, aRoot.IMBM.IMBMAuditBarcodeResponse);
                            else
                            {
                                WriteResponseExceptionToXML(aRoot, imb);
                                return aRoot;
                            }
                        }
                        break;
                    }

                // Delete walks the request elements like the assignment cases but builds no list
                // of records.
                case "IMBM_DELETE_REQUEST":
                    {
                        imb = new IMBManager("wbDBModel", "wbDB", serverName);
                        wbXMLRequest.wbNPS.IMBMLocalType.IMBMDeleteRequestLocalType rt = imbm.IMBMDeleteRequest;

                        if (rt != null)
                        {
                            imbm.IMBMDeleteResponse = new wbXMLRequest.wbNPS.IMBMLocalType.IMBMDeleteResponseLocalType();
                            // rtr refers to the node just assigned through imbm, which was read
                            // from aRoot.IMBM, so setting rtr.Result updates the response that Run
                            // returns.
                            wbXMLRequest.wbNPS.IMBMLocalType.IMBMDeleteResponseLocalType rtr = aRoot.IMBM.IMBMDeleteResponse;

                            // These four values are the whole key that DeleteIMBSequenceNumber
                            // receives.
                            string MID = string.Empty;
                            int IMBType = 0;
                            string ClassOfMail = string.Empty;
                            long SequenceNumber = 0;

                            // Values are overwritten as elements are read, and the manager is
                            // called once after the loop. When several MID groups are sent, only
                            // the values present after the last element are used.
                            foreach (System.Xml.Linq.XElement x in Enumerable.Cast<System.Xml.Linq.XElement>(rt.Untyped.Elements()))
                            {
                                if (x == null)
                                    continue;

                                if (x.Name == "MID")
                                {
                                    MID = x.Value;
                                    IMBType = 0;
                                    ClassOfMail = string.Empty;
                                    SequenceNumber = 0;
                                }

                                // An unknown IMBType string maps to 0 and is still passed to the
                                // delete call.
                                if (x.Name == "IMBType")
                                    IMBType = this.GetIMBTypeFromString(x.Value);

                                if (x.Name == "ClassOfMail")
                                    ClassOfMail = x.Value;

                                // Parsed as Int64; empty text throws FormatException out of Run.
                                if (x.Name == "SequenceNumber")
                                    SequenceNumber = Convert.ToInt64(x.Value);
                            }

                            // Result is set to the literal text Success or Fail. On Fail, the
                            // manager messages are also copied into aRoot.Exception.
                            if (imb.DeleteIMBSequenceNumber(MID, IMBType, ClassOfMail, SequenceNumber))
                                rtr.Result = "Success";
                            else
                            {
                                rtr.Result = "Fail";
                                WriteResponseExceptionToXML(aRoot, imb);
                                return aRoot;
                            }
                        }
                        break;
                    }

                // IMBML records have no MID. Here IMBType is the element that opens a record and
                // BeforeIMB10Barcode the one that closes it.
                case "IMBML_CREATE_REQUEST":
                    {
                        imb = new IMBManager("wbDBModel", "wbDB", serverName);
                        wbXMLRequest.wbNPS.IMBMLocalType.IMBMLCreateRequestLocalType rt = imbm.IMBMLCreateRequest;
                        List<IMBManager.IMBMLCreate> rtList = new List<IMBManager.IMBMLCreate>();
                        if (rt != null)
                        {
                            aRoot.IMBM.IMBMLCreateResponse = new wbXMLRequest.wbNPS.IMBMLocalType.IMBMLCreateResponseLocalType();

                            /*
                             * Request Schema is like this:

                               IMBMLCreateRequest
                               + IMBML [1-unbounded]
                                  IMBType [1-1] IMTL, IMCL 
                                  DateOfMailing [0-1]
                                  ClaSysID [1-1]
                                  ContainerID [1-1]
                                  BeforeIMB10Barcode [1-1]
     
                             */

                            int IMBType = 0;
                            // Holds the IMBML record being assembled across elements until
                            // BeforeIMB10Barcode arrives.
                            DateTime? DateOfMailing = null;
                            int ClaSysID = 0;
                            int ContainerID = 0;
                            string BeforeIMB10Barcode = string.Empty;

                            foreach (XElement x in Enumerable.Cast<XElement>(rt.Untyped.Elements()))
                            {
                                if (x == null)
                                    continue;

                                // Opening a record clears the other four fields, so an omitted
                                // DateOfMailing reaches IMBMLCreate as null and omitted numbers as
                                // 0.
                                if (x.Name == "IMBType")
                                {
                                    IMBType = this.GetIMBTypeFromString(x.Value);
                                    DateOfMailing = null;
                                    ClaSysID = 0;
                                    ContainerID = 0;
                                    BeforeIMB10Barcode = string.Empty;
                                }

                                // Same culture-dependent date parse as the other XML cases.
                                if (x.Name == "DateOfMailing")
                                    DateOfMailing = Convert.ToDateTime(x.Value);

                                if (x.Name == "ClaSysID")
                                    ClaSysID = Convert.ToInt32(x.Value);

                                if (x.Name == "ContainerID")
                                    ContainerID = Convert.ToInt32(x.Value);

                                // The record is created as soon as BeforeIMB10Barcode is read.
                                // Fields that appear after it are not part of this record, and the
                                // next IMBType clears them.
                                if (x.Name == "BeforeIMB10Barcode")
                                {
                                    BeforeIMB10Barcode = x.Value;

                                    IMBManager.IMBMLCreate rec = new IMBManager.IMBMLCreate(IMBType, DateOfMailing,
                                        ClaSysID, ContainerID, BeforeIMB10Barcode);
                                    rtList.Add(rec);
                                }

                            }

                            // CreateIMBML takes the full list. On success,
                            // WriteIMBMLCreateResponse copies the manager's IMBMLs collection, not
                            // rtList.
                            if (imb.CreateIMBML(rtList))
                                this.WriteIMBMLCreateResponse(imb, aRoot.IMBM.IMBMLCreateResponse);
                            else
                            {
                                WriteResponseExceptionToXML(aRoot, imb);
                                return aRoot;
                            }
                        }
                        break;
                    }

                // Looks up IMBML records by type and BeforeIMB10Barcode; missing values fall back
                // to 0 and an empty string.
                case "IMBML_GET_MRU_BEFOREIMB10BARCODE_REQUEST":
                    {
                        imb = new IMBManager("wbDBModel", "wbDB", serverName);
                        wbXMLRequest.wbNPS.IMBMLocalType.IMBMLGetMRUBeforeIMB10BarcodeRequestLocalType rt =
                            imbm.IMBMLGetMRUBeforeIMB10BarcodeRequest;
                        if (rt != null)
                        {
                            // The response node is created before the lookup, so on failure it
                            // stays attached and empty.
                            aRoot.IMBM.IMBMLGetMRUBeforeIMB10BarcodeResponse =
                                new wbXMLRequest.wbNPS.IMBMLocalType.IMBMLGetMRUBeforeIMB10BarcodeResponseLocalType();

                            int IMBType = 0;
                            // Only null is checked, so an empty IMBType reaches
                            // GetIMBTypeFromString and also maps to 0.
                            if (rt.IMBType != null)
                                IMBType = this.GetIMBTypeFromString(rt.IMBType);

                            string BeforeIMB10Barcode = string.Empty;
                            if (!string.IsNullOrEmpty(rt.BeforeIMB10Barcode))
                                BeforeIMB10Barcode = rt.BeforeIMB10Barcode;

                            // On success the manager's IMBMLs collection holds the result and is
                            // copied into the response lists.
                            if (imb.GetMRUBeforeIMB10BarcodeIMBML(IMBType, BeforeIMB10Barcode))
                                this.WriteGetMRUBeforeIMB10BarcodeIMBMLResponse(imb,
                                    aRoot.IMBM.IMBMLGetMRUBeforeIMB10BarcodeResponse);
                            else
                            {
                                WriteResponseExceptionToXML(aRoot, imb);
                                return aRoot;
                            }
                        }
                        break;
                    }

                // The CSV is parsed by ProcessIMBMAssignmentFileRequest, which returns aRoot. imbm
                // is passed by ref, and the response node is created on it.
                case "IMBM_ASSIGNMENT_FILE_REQUEST":
                    {
                        imb = new IMBManager("wbDBModel", "wbDB", serverName);
                        aRoot = this.ProcessIMBMAssignmentFileRequest(ref imbm, aRoot, imb);

                        break;
                    }

                // This file-driven assignment uses CsvReader, IMBManager.InsertIMBMs and CsvWriter
                // instead of the line parser in this class. The counts and flags in the response
                // are set from the manager's collections after the insert.
                case "IMBM_ASSIGNMENT_FILE_M_REQUEST":
                    {
                        var imbRequest = imbm.IMBMAssignmentFileMRequest;

                        // No request node means no response node and no exception text.
                        if (imbRequest == null)
                            break;

                        // A missing LogFilePath becomes an empty string before it reaches the
                        // IMBManager constructor.
                        var logFilePath = imbRequest.LogFilePath ?? "";

                        // FileInfo throws ArgumentNullException when SourceUNCPathFileName is
                        // null. A missing file returns an error before any response node is
                        // created.
                        var sourceFile = new FileInfo(imbRequest.SourceUNCPathFileName);
                        if (!sourceFile.Exists)
                        {
                            aRoot.Exception = $"SourceUNCPathFileName '{sourceFile.FullName}' does not exist";
                            return aRoot;
                        }
                        // The target is not checked for existence. Its full name goes into the
                        // response, and it is later handed to CsvWriter.
                        var destinationFile = new FileInfo(imbRequest.TargetUNCPathFileName);

                        // Response
                        var imbResponse = imbm.IMBMAssignmentFileMResponse = new wbXMLRequest.wbNPS.IMBMLocalType.IMBMAssignmentFileMResponseLocalType()
                        {
                            SourceUNCPathFileName = sourceFile.FullName,
                            TargetUNCPathFileName = destinationFile.FullName,
                            ValidationErrorsPresent = false,
                            ValidationErrorsCount = 0,
                            
                            IsSomethingDeferred = false,
                            DeferredCount = 0,
							
							IsAnythingInserted = false,
							InsertedCount = 0,

                            NotInsertedNoAvailableSNs = false,
							NotInsertedCount = 0,
                            
                            IsHaveCSM = imbm.IMBMAssignmentFileMRequest.IsHaveCSM
                        };

                        // READ SOURCE CSV
                        var csv = new CsvReader();
                        // CsvReader returns the parsed records and keeps its own ValidationErrors
                        // list, which is read again further down. The second argument is false in
                        // this call, and a null IsHaveCSM is read as false.
                        List<IMBSet> imBsets = csv.GetIMBrecordsFromFile(sourceFile, false, imbm.IMBMAssignmentFileMRequest.IsHaveCSM ?? false);

                        // No usable records: the response node built above is dropped, and
                        // aRoot.Exception describes the validation errors through
                        // ReturnExceptionARoot.
                        if (imBsets == null || imBsets.Count == 0)
                        {
                            imbm.IMBMAssignmentFileMResponse = null;
                            aRoot.Exception = ReturnExceptionARoot(csv.ValidationErrors);
                            
                            return aRoot;
                        }
                        else
                        {
                            // PROCESS REQUEST
                            imb = new IMBManager(dbConnectionString, logFilePath);

                            // Logs the source file name without its extension, e.g. batch01 for
                            // batch01.csv.
                            logger.Debug("Request: " + Path.GetFileNameWithoutExtension(sourceFile.Name));

                            // serviceRequested is passed as the upper-cased service name. The
                            // manager's IMBRecordsInserted, DeferredList, CanNotInsertRecordsList,
                            // ErrorMessages and ExcList are read below to describe the outcome.
                            imb.InsertIMBMs(imBsets, serviceRequested);

                            // WRITE RESULT
                            CsvWriter csvWriter = new CsvWriter();
                            // The result files are written before the message text is built,
                            // because the deferred line reads csvWriter.DeferredFilePath
                            // afterwards.
                            csvWriter.CreateResultFiles(imb, destinationFile, imbm.IMBMAssignmentFileMRequest.IsHaveCSM ?? false);
                            var sb = new StringBuilder();

                            // The variable holds the inserted count first and is then reused for
                            // the deferred count. Each nonzero count adds one line to the message
                            // and sets the matching flag. Example: 40 inserted and 0 deferred
                            // gives one line and InsertedCount 40.
                            var errorCount = imb.IMBRecordsInserted.Count;
                            if (errorCount > 0)
                            {
                                sb.AppendFormat("Inserted {0} IMBM records.{1}", errorCount, Environment.NewLine);

                                imbResponse.IsAnythingInserted = true;
                                imbResponse.InsertedCount = errorCount;
                            }
                            // The deferred message names the file path CsvWriter reported,
                            // together with the number of deferred records.
                            errorCount = imb.DeferredList.Count;
                            if (errorCount > 0)
                            {
                                sb.AppendFormat("Created deferred csv file {0} for {1} IMBM records.{2}", csvWriter.DeferredFilePath, errorCount, Environment.NewLine);

                                imbResponse.IsSomethingDeferred = true;
                                imbResponse.DeferredCount = errorCount;
                            }
                            imbResponse.ResultMessage = sb.ToString();

                            // Any manager error, any record that could not be inserted, or any CSV
                            // validation error writes an error text file beside the target and
                            // sets ErrorHappens. A run with only inserts and deferrals leaves
                            // ErrorHappens unset.
                            if (imb.ErrorMessages.Count > 0 || imb.CanNotInsertRecordsList.Count > 0 || csv.ValidationErrors.Count > 0)
                            {
                                // This is CsvWriter's WriteResponseExceptionToTextFile, not the
                                // private static method in this class. It takes the validation
                                // errors too and returns the file name used in the message.
                                string errorLogFileFullName = csvWriter.WriteResponseExceptionToTextFile(imb, csv.ValidationErrors, destinationFile);
                                imbm.IMBMAssignmentFileMResponse.ResultMessage += $"Errors are logged to file '{errorLogFileFullName}'";

                                // Validation and not-inserted flags are set only inside this
                                // block, so they keep their false initial values when no error
                                // condition held.
                                imbResponse.ValidationErrorsPresent = csv.ValidationErrors.Any();
                                imbResponse.ValidationErrorsCount = csv.ValidationErrors.Count;

                                imbResponse.NotInsertedNoAvailableSNs = imb.CanNotInsertRecordsList.Any();
                                imbResponse.NotInsertedCount = imb.CanNotInsertRecordsList.Count;

                                imbResponse.ErrorHappens = true;
                            }
                            // Exceptions collected by the manager in ExcList are copied field by
                            // field into a new ExceptionList on the response.
                            if (imb.ErrorMessages.Count > 0 || (imb.ExcList != null && imb.ExcList.Count > 0))
                            {
                                imbResponse.Exceptions = new ExceptionList();
                                var exceptionList = imbResponse.Exceptions;
                                foreach (var ex in imb.ExcList)
                                {
                                    exceptionList.Exception.Add(new ExceptionInfo()
                                    {
                                        Code = ex.Code,
                                        InnerException = ex.InnerException,
                                        Location = ex.Location,
                                        Message = ex.Message
                                    });
                                }
                            }
                        }
                        break;
                    }
                   
                // Client variant of the file-driven path. CsvReader fills two sets:
                // ClientAssignmentSet, handled by ClientInsertUpdateIMBMs, and
                // DirectAssignmentSet, handled by InsertIMBMs.
                case "IMBM_CLIENT_ASSIGNMENT_FILE_M_REQUEST":
                    {
                        var imbRequest = imbm.IMBMClientAssignmentFileMRequest;

                        if (imbRequest == null)
                            break;

                        var logFilePath = imbRequest.LogFilePath ?? "";

                        var sourceFile = new FileInfo(imbRequest.SourceUNCPathFileName);
                        if (!sourceFile.Exists)
                        {
                            aRoot.Exception = $"SourceUNCPathFileName '{sourceFile.FullName}' does not exist";
                            return aRoot;
                        }
                        var destinationFile = new FileInfo(imbRequest.TargetUNCPathFileName);

                        // Response
                        var imbResponse = imbm.IMBMClientAssignmentFileMResponse = new wbXMLRequest.wbNPS.IMBMLocalType.IMBMClientAssignmentFileMResponseLocalType()
                        {
                            SourceUNCPathFileName = sourceFile.FullName,
                            TargetUNCPathFileName = destinationFile.FullName,
                            CheckForDuplicates = imbRequest.CheckForDuplicates,

                            ValidationErrorsPresent = false,
                            ValidationErrorsCount = 0,

                            IsSomethingDeferred = false,
                            DeferredCount = 0,

                            IsAnythingInserted = false,
                            InsertedCount = 0,

                            IsAnythingUpdated = false,
                            UpdatedCount = 0,

                            NotInsertedNoAvailableSNs = false,
                            NotInsertedCount = 0,

                            DuplicatesAreFound = false,
                            DuplicatesCount = 0,

                            IsHaveCSM = imbm.IMBMClientAssignmentFileMRequest.IsHaveCSM
                        };

                        // imbClientResponse and imbResponse name the same object, and both are
                        // used below.
                        var imbClientResponse = imbResponse;

                        // READ SOURCE CSV
                        var csv = new CsvReader();
                        // Unlike the non-client reader call, nothing is returned. The two sets and
                        // ValidationErrors are read from csv afterwards.
                        csv.GetClientIMBrecordsFromFile(sourceFile, imbm.IMBMClientAssignmentFileMRequest.IsHaveCSM ?? false);

                        // The request fails only when both sets are empty; a file with records in
                        // just one set still goes ahead.
                        if (csv.ClientAssignmentSet.Count == 0 && csv.DirectAssignmentSet.Count == 0)
                        {
                            imbm.IMBMClientAssignmentFileMResponse = null;
                            aRoot.Exception = ReturnExceptionARoot(csv.ValidationErrors);

                            return aRoot;
                        }
                        else
                        {
                            // PROCESS REQUEST
                            imb = new IMBManager(dbConnectionString, logFilePath);

                            // The client set is processed before the direct set on one manager.
                            // The counts below are read once, after both calls.
                            if (csv.ClientAssignmentSet.Count > 0)
                            {
                                // The duplicate check flag from the request is passed only to the
                                // client set call; InsertIMBMs takes none.
                                imb.ClientInsertUpdateIMBMs(csv.ClientAssignmentSet, serviceRequested,
                                    imbRequest.CheckForDuplicates);
                            }
                            if (csv.DirectAssignmentSet.Count > 0)
                            {
                                imb.InsertIMBMs(csv.DirectAssignmentSet, serviceRequested);
                            }

                            // WRITE RESULT
                            CsvWriter csvWriter = new CsvWriter();
                            // ClientCreateResultFiles must run before the deferred line, which
                            // reads csvWriter.DeferredFilePath.
                            csvWriter.ClientCreateResultFiles(imb, destinationFile, imbRequest.IsHaveCSM ?? false);
                            var sb = new StringBuilder();

                            // Each nonzero count adds a line and sets the matching flag. The lines
                            // appear in the order updated, inserted, duplicates, deferred.
                            var count = imb.IMBRecordsUpdated.Count;
                            if (count > 0)
                            {
                                imbClientResponse.UpdatedCount = count;
                                imbClientResponse.IsAnythingUpdated = true;
                                sb.AppendFormat("Updated {0} IMBM records.{1}", count, Environment.NewLine);
                            }
                            count = imb.IMBRecordsInserted.Count;
                            if (count > 0)
                            {
                                imbClientResponse.InsertedCount = count;
                                imbClientResponse.IsAnythingInserted = true;
                                sb.AppendFormat("Inserted {0} IMBM records.{1}", count, Environment.NewLine);
                            }
                            count = imb.DuplicatesRecords.Count;
                            if (count > 0)
                            {
                                imbClientResponse.DuplicatesCount = count;
                                imbClientResponse.DuplicatesAreFound = true;
                                sb.AppendFormat("Found {0} duplicated IMBM records.{1}", count, Environment.NewLine);
                            }
                            count = imb.DeferredList.Count;
                            if (count > 0)
                            {
                                imbClientResponse.DeferredCount = count;
                                imbClientResponse.IsSomethingDeferred = true;
                                sb.AppendFormat("Created deferred csv file {0} for {1} IMBM records.{2}", csvWriter.DeferredFilePath, count, Environment.NewLine);
                            }
                            // ResultMessage starts unset in the initializer, so += yields just the
                            // built text.
                            imbClientResponse.ResultMessage += sb.ToString();

                            if (imb.ErrorMessages.Count > 0 || imb.CanNotInsertRecordsList.Count > 0 || csv.ValidationErrors.Count > 0)
                            {
                                string errorLogFileFullName = csvWriter.WriteResponseExceptionToTextFile(imb, csv.ValidationErrors, destinationFile);
                                // This note starts with a space and is appended after the count
                                // lines.
                                imbClientResponse.ResultMessage += $" Errors are logged to file '{errorLogFileFullName}'";

                                // The validation and not-inserted flags reflect the CSV reader and
                                // the manager, read together after both processing calls.
                                imbClientResponse.ValidationErrorsPresent = csv.ValidationErrors.Any();
                                imbClientResponse.ValidationErrorsCount = csv.ValidationErrors.Count;

                                imbClientResponse.NotInsertedNoAvailableSNs = imb.CanNotInsertRecordsList.Any();
                                imbClientResponse.NotInsertedCount = imb.CanNotInsertRecordsList.Count;

                                imbClientResponse.ErrorHappens = true;
                            }
                            if (imb.ErrorMessages.Count > 0 || (imb.ExcList != null && imb.ExcList.Count > 0))
                            {
                                imbClientResponse.Exceptions = new ExceptionList();
								// imbResponse.Exceptions is the list just created through
								// imbClientResponse, since both variables refer to one response.
								var exceptionList = imbResponse.Exceptions;
								foreach (var ex in imb.ExcList)
								{
									exceptionList.Exception.Add(new ExceptionInfo()
									{
										Code = ex.Code,
										InnerException = ex.InnerException,
										Location = ex.Location,
										Message = ex.Message
									});
								}
							}
                        }
                        break;
                    }

                // The whole IMBM node is handed to DeleteIMBMByCriteriaM. This method sets no
                // response or exception itself for this case.
                case "IMBM_DELETE_RECORDS_BY_CRITERIA_M":
                    {
                        var imbRequest = imbm.IMBMDeleteRecordsByCriteriaMRequest;

                        if (imbRequest == null)
                            break;

                        var logFilePath = imbRequest.LogFilePath ?? "";

                        // PROCESS
                        imb = new IMBManager(dbConnectionString, logFilePath);
                        imb.DeleteIMBMByCriteriaM(imbm);
                        
                        break;
                    }

                // Client file requests are parsed by ProcessIMBMClientAssignmentFileRequest, which
                // also writes the result and error files.
                case "IMBM_CLIENT_ASSIGNMENT_FILE_REQUEST":
                    {
                        imb = new IMBManager("wbDBModel", "wbDB", serverName);
                        aRoot = this.ProcessIMBMClientAssignmentFileRequest(ref imbm, aRoot, imb);

                        break;
                    }
                // Creates IMBML records from a five-column CSV. The try block turns any parse or
                // file exception into aRoot.Exception.
                case "IMBML_CREATE_FILE_REQUEST":
                    {
                        imb = new IMBManager("wbDBModel", "wbDB", serverName);
                        wbXMLRequest.wbNPS.IMBMLocalType.IMBMLCreateFileRequestLocalType rt = imbm.IMBMLCreateFileRequest;

                        List<IMBManager.IMBMLCreate> rtList = new List<IMBManager.IMBMLCreate>();
                        try
                        {
                            if (rt != null)
                            {
                                imbm.IMBMLCreateFileResponse = new wbXMLRequest.wbNPS.IMBMLocalType.IMBMLCreateFileResponseLocalType();
                                wbXMLRequest.wbNPS.IMBMLocalType.IMBMLCreateFileResponseLocalType rtr = imbm.IMBMLCreateFileResponse;

                                int IMBType = 0;
                                DateTime? DateOfMailing = null;
                                int ClaSysID = 0;
                                int ContainerID = 0;
                                string BeforeIMB10Barcode = string.Empty;

                                // Both paths are copied to the response before the existence
                                // check, so the caller sees them even on failure.
                                string csvSourceFile = rt.SourceUNCPathFileName;
                                string csvTargetFile = rt.TargetUNCPathFileName;
                                // The error log sits beside the target, with _Error.txt appended
                                // to the base name. A target of out.csv in folder D gives
                                // D\out_Error.txt.
                                string csvErrorsLogFile = Path.Combine(
                                    Path.GetDirectoryName(csvTargetFile),
                                    Path.GetFileNameWithoutExtension(csvTargetFile) + "_Error.txt");

                                rtr.SourceUNCPathFileName = csvSourceFile;
                                rtr.TargetUNCPathFileName = csvTargetFile;

                                // A missing source file ends the request with the response node
                                // already holding both paths.
                                if (File.Exists(csvSourceFile) == false)
                                {
                                    aRoot.Exception = "SourceUNCPathFileName '" + csvSourceFile + "' does not exist";
                                    return aRoot;
                                }
                                else
                                {
                                    // Splitting on comma has no quote handling. A quoted field
                                    // that contains a comma yields an extra column and fails the
                                    // count check.
                                    char c = ','; // it is Excel's delimeter on most computers
                                    int iLineNumber = 0;
                                    using (StreamReader sr = new StreamReader(csvSourceFile))
                                    {
                                        string line;
                                        // The file is read line by line. iLineNumber counts from 1
                                        // so that error messages match the file's line numbers.
                                        while ((line = sr.ReadLine()) != null)
                                        {
                                            iLineNumber++;
                                            string[] parts = line.Split(c);

                                            // Exactly five columns are required. The first bad
                                            // line ends the request, and records from earlier
                                            // lines are not created because CreateIMBML has not
                                            // run yet.
                                            if (parts.Length < 5 || parts.Length > 5)
                                            {
                                                aRoot.Exception = "Wrong number of columns in line number " + iLineNumber.ToString() + ", 5 required";
                                                return aRoot;
                                            }

                                            for (int j = 0; j < parts.Length; j++)
                                            {
                                                // Every double quote is removed, not only the
                                                // surrounding ones, so "A""B" becomes AB.
                                                parts[j] = parts[j].Replace("\"", "");
                                                switch (j)
                                                {
                                                    case 0:
                                                        // Column 0 is the type name, mapped to 1, 2 or 0 as
                                                        // in the XML cases.
                                                        IMBType = this.GetIMBTypeFromString(parts[j]);
                                                        break;
                                                    case 1:
                                                        // Column 1 is parsed with the current culture; a bad
                                                        // date throws and is caught below.
                                                        DateOfMailing = Convert.ToDateTime(parts[j]);
                                                        break;
                                                    case 2:
                                                        ClaSysID = Convert.ToInt32(parts[j]);
                                                        break;
                                                    case 3:
                                                        ContainerID = Convert.ToInt32(parts[j]);
                                                        break;
                                                    // Column 4 closes the row: the record is built and
                                                    // the fields are reset, so each valid line produces
                                                    // exactly one record.
                                                    case 4:
                                                        BeforeIMB10Barcode = parts[j];

                                                        // create record
                                                        IMBManager.IMBMLCreate rec = new IMBManager.IMBMLCreate(
                                                            IMBType, DateOfMailing, ClaSysID, ContainerID, BeforeIMB10Barcode);
                                                        rtList.Add(rec);

                                                        IMBType = 0;
                                                        DateOfMailing = null;
                                                        ClaSysID = 0;
                                                        ContainerID = 0;
                                                        BeforeIMB10Barcode = string.Empty;
                                                        break;
                                                }
                                            }
                                        }
                                    }

                                    // create all records
                                    rtr.Result = imb.CreateIMBML(rtList);

                                    // log to object + file
                                    if (imb.IMBMLs.Count > 0)
                                    {
                                        // The target file is written only when the manager
                                        // returned IMBML records. Otherwise an existing target
                                        // file is left as it was.
                                        int savedCount = 0;
                                        StringBuilder barcode = new StringBuilder();

                                        // The target is deleted first and then written fresh by
                                        // the StreamWriter below.
                                        if (File.Exists(csvTargetFile))
                                            File.Delete(csvTargetFile);

                                        string line = string.Empty;

                                        // write to file
                                        using (StreamWriter sw = new StreamWriter(csvTargetFile))
                                        {
                                            // Writes one line per record in IMBMLs order: quoted
                                            // type, quoted date, bare ClaSysID and ContainerID,
                                            // and quoted barcode, matching the input column order.
                                            foreach (IMBML i in imb.IMBMLs)
                                            {
                                                barcode.Remove(0, barcode.Length);

                                                barcode.Append("\"" + GetIMBTypeFromInt(i.IMBType) + "\"");
                                                barcode.Append(",");
                                                // Year, month and day are joined without zero
                                                // padding, so month 3 and day 7 are written as -3-7.
                                                // A record without DateOfMailing throws
                                                // InvalidOperationException here, which is caught
                                                // below.
                                                barcode.Append("\"" + i.DateOfMailing.Value.Year.ToString() + "-" +
                                                               i.DateOfMailing.Value.Month.ToString() + "-" +
                                                               i.DateOfMailing.Value.Day.ToString() + "\"");
                                                barcode.Append(",");
                                                // Numbers are written without quotes, unlike the
                                                // text columns.
                                                barcode.Append(i.ClaSysID.ToString());
                                                barcode.Append(",");
                                                barcode.Append(i.ContainerID.ToString());
                                                barcode.Append(",");
                                                barcode.Append("\"" + i.BeforeIMB10Barcode + "\"");

                                                line = barcode.ToString();
                                                sw.WriteLine(line);

                                                savedCount++;
                                            }
                                        }
                                    }

                                    // log errors, if any, to new file
                                    if (imb.ErrorMessages.Count > 0)
                                    {
                                        // Errors go to the _Error.txt file, and ErrorText only
                                        // names that file.
                                        rtr.ErrorText = "Errors are logged to file '" + csvErrorsLogFile + "'.";
                                        WriteResponseExceptionToTextFile(imb, csvErrorsLogFile);
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Any exception in the block, including a bad column value or a file
                            // access failure, ends the request with its message in
                            // aRoot.Exception.
                            aRoot.Exception = ex.GetExceptionMessage();
                            return aRoot;
                        }

                        break;
                    }

                // Status updates and the remaining criteria services delegate to private methods
                // that read their own request node from aRoot.
                case "IMBMSETSTATUSBYCLASYSIDREQUEST":
                    {
                        imb = new IMBManager("wbDBModel", "wbDB", serverName);
                        this.IMBMSetStatusByClaSysID(aRoot, imb);
                        break;
                    }

                // IMBML status update; see IMBMLSetStatusByClaSysID for the element grouping it
                // expects.
                case "IMBMLSETSTATUSBYCLASYSIDREQUEST":
                    {
                        imb = new IMBManager("wbDBModel", "wbDB", serverName);
                        this.IMBMLSetStatusByClaSysID(aRoot, imb);
                        break;
                    }

                // The boolean returned by the helper is not used here; its failures are recorded
                // on aRoot by the helper itself.
                case "IMBM_GET_RECORDS_BY_CRITERIA":
                    {
                        imb = new IMBManager("wbDBModel", "wbDB", serverName);
                        this.IMBMGetRecordsByCriteria(aRoot, imb);
                        break;
                    }
                // Only checks that the source file exists. Reading the file and filling the
                // response happen inside GetClaSysIDContainerIDByBarcodeM, which receives the
                // whole IMBM node.
                case "IMBM_GET_CLASYSID_CONTAINERID_BY_BARCODE":
                    {
                        var imbRequest = imbm.IMBMGetClaSysIDContainerIDByBarcodeMRequest;

                        if (imbRequest == null)
                            break;

                        var logFilePath = imbRequest.LogFilePath ?? "";

                        var sourceFile = new FileInfo(imbRequest.SourceUNCPathFileName);
                        if (!sourceFile.Exists)
                        {
                            aRoot.Exception = $"SourceUNCPathFileName '{sourceFile.FullName}' does not exist";
                            return aRoot;
                        }
                        
                        // PROCESS REQUEST
                        imb = new IMBManager(dbConnectionString, logFilePath);
                        imb.GetClaSysIDContainerIDByBarcodeM(imbm);
                        break;
                    }
                // Criteria text is built from the request elements inside
                // IMBMDeleteRecordsByCriteria, which rejects element names that are not plain
                // column names.
                case "IMBM_DELETE_RECORDS_BY_CRITERIA":
                    {
                        imb = new IMBManager("wbDBModel", "wbDB", serverName);
                        this.IMBMDeleteRecordsByCriteria(aRoot, imb);
                        break;
                    }
                // The delete-by-file helpers return aRoot, but the value is not needed here
                // because they set fields on the same object.
                case "IMBM_DELETE_RECORDS_BY_CLASYSID":
                    {
                        imb = new IMBManager("wbDBModel", "wbDB", serverName);
                        this.IMBMDeleteRecordsByClaSysID(aRoot, imb);
                        break;
                    }
                case "IMBM_DELETE_RECORDS_BY_CLASYSID_AND_CONTAINERID":
                    {
                        imb = new IMBManager("wbDBModel", "wbDB", serverName);
                        this.IMBMDeleteRecordsByClaSysIDAndContainerID(aRoot, imb);
                        break;
                    }
                // IMBML read by criteria; the result goes into IMBMLGetRecordsByCriteriaResponse.
                case "IMBML_GET_RECORDS_BY_CRITERIA":
                    {
                        imb = new IMBManager("wbDBModel", "wbDB", serverName);
                        this.IMBMLGetRecordsByCriteria(aRoot, imb);
                        break;
                    }
                // IMBML delete by criteria; the deleted count comes from the manager's IMBMLs
                // collection.
                case "IMBML_DELETE_RECORDS_BY_CRITERIA":
                    {
                        imb = new IMBManager("wbDBModel", "wbDB", serverName);
                        this.IMBMLDeleteRecordsByCriteria(aRoot, imb);
                        break;
                    }
            }

            // Reached after a break. Errors set inside a case travel on aRoot.Exception.
            return aRoot;
        }

        /// <summary>
        /// Builds the exception text for a CSV file that yielded no records. More than 10 errors
        /// gives the limit message; otherwise the message states the count, e.g. 3. Each error then
        /// follows on its own line with its line number.
        /// </summary>
        private string ReturnExceptionARoot(List<ValidationError> validationErrors)
        {
            StringBuilder sb = new StringBuilder();

            int validationErrorsCount = validationErrors.Count;
            // The limit is strictly greater than 10, so exactly 10 errors still get the count
            // message.
            if (validationErrorsCount > 10)
            {
                sb.Append(
                    "Input file contains more than 10 validation errors.  The maximum number of allowed errors has been exceeded, this request will not be processed.");
            }
            else
            {
                sb.Append("Initialization failed. Nothing found for assignment of Sequence Numbers.");
                sb.AppendFormat("{0}Validation errors count is {1}.", Environment.NewLine, validationErrorsCount);
            }

            // AppendLine adds no line break before this heading, so it follows the first message
            // on the same line.
            sb.AppendLine("Details:");
            foreach (var error in validationErrors)
            {
                sb.AppendLine($"Incorrect value in line #{error.LineNumber}. Error: {error.ErrorMessage}");
            }
            return sb.ToString();
        }

        /// <summary>
        /// Client file path without CsvReader. Each CSV line becomes one ClientIMBAssignment, and
        /// the batch goes to AssignNextSequenceNumber with the duplicate flag. A result CSV then
        /// lists the assigned rows, followed by the duplicates.
        /// </summary>
        private wbXMLRequest.wbNPS ProcessIMBMClientAssignmentFileRequest(ref wbXMLRequest.wbNPS.IMBMLocalType aIMBM, 
            wbXMLRequest.wbNPS aRoot, daltebex.DABOEF.IMBManager imb)
        {
            wbXMLRequest.wbNPS.IMBMLocalType.IMBMClientAssignmentFileRequestLocalType rt =
                aIMBM.IMBMClientAssignmentFileRequest;

            List<IMBManager.ClientIMBAssignment> imbs = new List<IMBManager.ClientIMBAssignment>();

            try
            {
                if (rt != null)
                {
                    // The response is created first, so the paths and flags are returned even when
                    // the file is missing.
                    aIMBM.IMBMClientAssignmentFileResponse = new wbXMLRequest.wbNPS.IMBMLocalType.IMBMClientAssignmentFileResponseLocalType();
                    wbXMLRequest.wbNPS.IMBMLocalType.IMBMClientAssignmentFileResponseLocalType rtr = 
                        aIMBM.IMBMClientAssignmentFileResponse;

                    // IsHaveCSM stays nullable. Only an explicit true selects the 30-column
                    // layout.
                    rtr.IsHaveCSM = rt.IsHaveCSM;

                    // Core-field locals, reassigned from columns on each line and cleared after
                    // each record is stored.
                    string MID = string.Empty;
                    int IMBType = 0;
                    DateTime? DateOfMailing = null;
                    string ClassOfMail = string.Empty;
                    string JobNumber = string.Empty;
                    bool Override45DaysTolerence = false;
                    int ClaSysID = 0;
                    int ContainerID = 0;
                    string IMB24BarcodeBase = string.Empty;
                    string IMB24Barcode = string.Empty;
                    long SequenceNumber = 0;
                    string BeforeIMB10Barcode = string.Empty;
                    string SiblingParentIMB24Barcode = string.Empty;
                    int SiblingParentContainerID = 0;
                    byte IsSibling = 0;

                    // The CSM locals start as null, unlike the core fields, and are set only for
                    // files with CSM columns.
                    string LabelDestLine1 = null;
                    string LabelDestLine2 = null;
                    string LabelContentLine1 = null;
                    string LabelContentLine2 = null;
                    string EntryOriginPoint = null;
                    string LabelUserLine1 = null;
                    string LabelUserLine2 = null;
                    string ContainerLabelCINCode = null;
                    string Source = null;
                    string OriginalJobID = null;
                    string ContainerDestZip = null;
                    string DisplayContainerID = null;
                    string ContainerType = null;
                    string TrayPreparationType = null;
                    string LocaleKey = null;

                    // The request paths are used as given. If the target path is null,
                    // Path.GetDirectoryName below returns null and Path.Combine throws, which the
                    // catch turns into aRoot.Exception.
                    string csvSourceFile = rt.SourceUNCPathFileName;
                    string csvTargetFile = rt.TargetUNCPathFileName;
                    bool checkForDuplicates = rt.CheckForDuplicates;

                    // Same _Error.txt naming as the other file cases: the base name of the target
                    // plus _Error.txt in the target's folder.
                    string csvErrorsLogFile = Path.Combine(
                        Path.GetDirectoryName(csvTargetFile),
                        $"{Path.GetFileNameWithoutExtension(csvTargetFile)}_Error.txt");

                    rtr.SourceUNCPathFileName = csvSourceFile;
                    rtr.TargetUNCPathFileName = csvTargetFile;
                    rtr.CheckForDuplicates = checkForDuplicates;
                    // Starts false and becomes true only when the manager reports duplicates.
                    rtr.DuplicatesAreFound = false;

                    // A missing source file ends the request after the response node has been
                    // filled with the paths.
                    if (File.Exists(csvSourceFile) == false)
                    {
                        aRoot.Exception = $"SourceUNCPathFileName '{csvSourceFile}' does not exist";
                        return aRoot;
                    }
                    else
                    {
                        // Lines are split on comma without quote handling, so commas inside values
                        // shift the columns.
                        char delimiter = ',';
                        int lineNumber = 0;
                        using (StreamReader sr = new StreamReader(csvSourceFile))
                        {
                            string line;
                            while ((line = sr.ReadLine()) != null)
                            {
                                lineNumber++;
                                string[] parts = line.Split(delimiter);

                                // A line must have exactly 15 columns, or 30 when IsHaveCSM is
                                // true; a null IsHaveCSM counts as false. The first line with a
                                // wrong count ends the request before anything is sent to the
                                // manager.
                                int standardColumns = 15;
                                int csmColumns = 15 + 15;
                                if ((rt.IsHaveCSM == true && parts.Length != csmColumns) || (rt.IsHaveCSM != true && parts.Length != standardColumns))
                                {
                                    // The message names the expected width and whether the file
                                    // was declared with CSM fields.
                                    aRoot.Exception = $"Wrong number of columns in line number {lineNumber}, {(rt.IsHaveCSM == true ? csmColumns : standardColumns)} required. File {(rt.IsHaveCSM == true ? "has" : "hasn't")} CSM fields.";
                                    return aRoot;
                                }

                                for (int j = 0; j < parts.Length; j++)
                                {
                                    // Every double quote is stripped before conversion, so "42"
                                    // parses as 42.
                                    parts[j] = parts[j].Replace("\"", "");

                                    switch (j)
                                    {
                                        case 0:
                                            MID = parts[j];
                                            break;
                                        case 1:
                                            // Unknown type names become 0 and are still sent to
                                            // the manager.
                                            IMBType = this.GetIMBTypeFromString(parts[j]);
                                            break;
                                        case 2:
                                            DateOfMailing = Convert.ToDateTime(parts[j]);
                                            break;
                                        case 3:
                                            ClassOfMail = parts[j];
                                            break;
                                        case 4:
                                            JobNumber = parts[j];
                                            break;
                                        case 5:
                                            // Column 5 accepts only true or false in any case;
                                            // other text throws and is caught below.
                                            Override45DaysTolerence = Convert.ToBoolean(parts[j]);
                                            break;
                                        case 6:
                                            ClaSysID = Convert.ToInt32(parts[j]);
                                            break;
                                        case 7:
                                            ContainerID = Convert.ToInt32(parts[j]);
                                            break;
                                        case 8:
                                            IMB24BarcodeBase = parts[j];
                                            break;
                                        case 9:
                                            IMB24Barcode = parts[j];
                                            break;
                                        case 10:
                                            // Parsed with ToInt32 and widened to the long local,
                                            // so values beyond the Int32 range throw
                                            // OverflowException and are caught below.
                                            SequenceNumber = Convert.ToInt32(parts[j]);
                                            break;
                                        case 11:
                                            BeforeIMB10Barcode = parts[j];
                                            break;
                                        case 12:
                                            SiblingParentIMB24Barcode = parts[j];
                                            break;
                                        case 13:
                                            SiblingParentContainerID = Convert.ToInt32(parts[j]);
                                            break;
                                        // Column 14 is the last core field. Without CSM the record
                                        // is closed here; with CSM it waits for column 29.
                                        case 14:
                                            IsSibling = Convert.ToByte(parts[j]);

                                            // For CSM files the break leaves the core fields in
                                            // place so that column 29 can use them.
                                            if (rt.IsHaveCSM == true)
                                                break;

                                            // ENTITY FRAMEWORK STUFF -------
                                            IMBManager.ClientIMBAssignment assignment = new IMBManager.ClientIMBAssignment(
                                                MID, IMBType, DateOfMailing, ClassOfMail, JobNumber,
                                                Override45DaysTolerence, ClaSysID, ContainerID,
                                                IMB24BarcodeBase, IMB24Barcode, SequenceNumber,
                                                BeforeIMB10Barcode, SiblingParentIMB24Barcode,
                                                SiblingParentContainerID, IsSibling);
                                            imbs.Add(assignment);

                                            // Clears the fields after the record is stored; the
                                            // next line assigns every column again.
                                            MID = string.Empty;
                                            IMBType = 0;
                                            DateOfMailing = null;
                                            ClassOfMail = string.Empty;
                                            JobNumber = string.Empty;
                                            Override45DaysTolerence = false;
                                            ClaSysID = 0;
                                            ContainerID = 0;
                                            IMB24BarcodeBase = string.Empty;
                                            IMB24Barcode = string.Empty;
                                            SequenceNumber = 0;
                                            BeforeIMB10Barcode = string.Empty;
                                            SiblingParentIMB24Barcode = string.Empty;
                                            SiblingParentContainerID = 0;
                                            IsSibling = 0;

                                            break;

                                        // Columns 15 to 28 fill the CSM locals and are only
                                        // reached on 30-column lines.
                                        case 15:
                                            LabelDestLine1 = parts[j];
                                            break;

                                        case 16:
                                            LabelDestLine2 = parts[j];
                                            break;

                                        case 17:
                                            LabelContentLine1 = parts[j];
                                            break;

                                        case 18:
                                            LabelContentLine2 = parts[j];
                                            break;

                                        case 19:
                                            EntryOriginPoint = parts[j];
                                            break;

                                        case 20:
                                            LabelUserLine1 = parts[j];
                                            break;

                                        case 21:
                                            LabelUserLine2 = parts[j];
                                            break;

                                        case 22:
                                            ContainerLabelCINCode = parts[j];
                                            break;

                                        case 23:
                                            Source = parts[j];
                                            break;

                                        case 24:
                                            OriginalJobID = parts[j];
                                            break;

                                        case 25:
                                            ContainerDestZip = parts[j];
                                            break;

                                        case 26:
                                            DisplayContainerID = parts[j];
                                            break;

                                        case 27:
                                            ContainerType = parts[j];
                                            break;

                                        case 28:
                                            TrayPreparationType = parts[j];
                                            break;

                                        // Column 29 closes a CSM record using the longer
                                        // constructor, which takes the fifteen CSM values after
                                        // IsSibling.
                                        case 29:
                                            LocaleKey = parts[j];

                                            // ENTITY FRAMEWORK STUFF -------
                                            IMBManager.ClientIMBAssignment assignmentCSM =
                                                new IMBManager.ClientIMBAssignment(
                                                    MID, IMBType, DateOfMailing, ClassOfMail, JobNumber,
                                                    Override45DaysTolerence, ClaSysID, ContainerID,
                                                    IMB24BarcodeBase, IMB24Barcode, SequenceNumber,
                                                    BeforeIMB10Barcode, SiblingParentIMB24Barcode,
                                                    SiblingParentContainerID, IsSibling,
                                                    LabelDestLine1, LabelDestLine2,
                                                    LabelContentLine1, LabelContentLine2,
                                                    EntryOriginPoint, LabelUserLine1,
                                                    LabelUserLine2,
                                                    ContainerLabelCINCode, Source,
                                                    OriginalJobID, ContainerDestZip,
                                                    DisplayContainerID, ContainerType,
                                                    TrayPreparationType, LocaleKey);
                                            // CSM records go into the same imbs list as plain
                                            // ones, in file order.
                                            imbs.Add(assignmentCSM);

                                            MID = string.Empty;
                                            IMBType = 0;
                                            DateOfMailing = null;
                                            ClassOfMail = string.Empty;
                                            JobNumber = string.Empty;
                                            Override45DaysTolerence = false;
                                            ClaSysID = 0;
                                            ContainerID = 0;
                                            IMB24BarcodeBase = string.Empty;
                                            IMB24Barcode = string.Empty;
                                            SequenceNumber = 0;
                                            BeforeIMB10Barcode = string.Empty;
                                            SiblingParentIMB24Barcode = string.Empty;
                                            SiblingParentContainerID = 0;
                                            IsSibling = 0;

                                            LabelDestLine1 = null;
                                            LabelDestLine2 = null;
                                            LabelContentLine1 = null;
                                            LabelContentLine2 = null;
                                            EntryOriginPoint = null;
                                            LabelUserLine1 = null;
                                            LabelUserLine2 = null;
                                            ContainerLabelCINCode = null;
                                            Source = null;
                                            OriginalJobID = null;
                                            ContainerDestZip = null;
                                            DisplayContainerID = null;
                                            ContainerType = null;
                                            TrayPreparationType = null;
                                            LocaleKey = null;

                                            break;
                                    }
                                }
                            }
                        }

                        // Result holds the manager's boolean. The target file below is written
                        // from the collections whether Result is true or false.
                        rtr.Result = imb.AssignNextSequenceNumber(imbs, checkForDuplicates);

                        // Assigned rows and duplicates are counted separately. Both go into the
                        // same target file: assigned rows first with marker 0, then duplicates
                        // with marker 1.
                        var scount = imb.SequenceNumbers.Count;
                        var dcount = imb.DuplicatedIMBMs.Count;

                        // With neither kind of row, the target file is not touched.
                        if (scount > 0 || dcount > 0)
                        {
                            if (File.Exists(csvTargetFile))
                                File.Delete(csvTargetFile);

                            using (StreamWriter sw = new StreamWriter(csvTargetFile))
                            {
                                for (int j = 0; j < scount; j++)
                                {
                                    // Looks up the input record with the same ClaSysID and
                                    // ContainerID to recover its IMB24BarcodeBase; the first match
                                    // wins. No match throws InvalidOperationException, which is
                                    // caught below.
                                    string basePart = imbs.First(i => i.ClaSysID == imb.SequenceNumbers[j].ClaSysID && i.ContainerID == imb.SequenceNumbers[j].ContainerID).IMB24BarcodeBase;
                                    this.WriteAssignIMBMLine(basePart, sw, imb.SequenceNumbers[j], "0", rt.IsHaveCSM ?? false);
                                }

                                for (int j = 0; j < dcount; j++)
                                {
                                    // Duplicates are matched on IMB24Barcode instead, so the base
                                    // comes from the first input record with that full barcode.
                                    string basePart = imbs.First(i => i.IMB24Barcode == imb.DuplicatedIMBMs[j].IMB24Barcode).IMB24BarcodeBase;
                                    this.WriteAssignIMBMLine(basePart, sw, imb.DuplicatedIMBMs[j], "1", rt.IsHaveCSM ?? false);
                                }
                            }
                        }

                        // Set independently of Result, from the count of duplicates alone.
                        if (dcount > 0)
                            rtr.DuplicatesAreFound = true;

                        // Manager errors are written to the _Error.txt file even when some rows
                        // were assigned.
                        if (imb.ErrorMessages.Count > 0)
                        {
                            rtr.ErrorText = $"Errors are logged to file '{csvErrorsLogFile}'.";
                            WriteResponseExceptionToTextFile(imb, csvErrorsLogFile);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A parse error such as a non-numeric ClaSysID lands here and ends the request. A
                // target file already written is left in place.
                aRoot.Exception = ex.GetExceptionMessage();
                return aRoot;
            }

            return aRoot;
        }

        /// <summary>
        /// Writes one client result row: the core fields, then the CSM fields when isHaveCSM is
        /// set, then the duplicate marker as the final unquoted column. Text fields are quoted and
        /// numbers are bare.
        /// </summary>
        private void WriteAssignIMBMLine(string IMB24BarcodeBase, StreamWriter w, IMBM a, string isDuplicate, bool isHaveCSM)
        {
            StringBuilder sb = new StringBuilder();

            sb.Append(AddQuotesAndComma(a.USPSMailerID));
            sb.Append(AddQuotesAndComma(GetIMBTypeFromInt(a.IMBType)));

            // Unlike the other writers in this class, the date is zero-padded yyyy-MM-dd, and a
            // missing date is written as N/A instead of throwing.
            string mailDate = a.DateOfMailing.HasValue
                        ? a.DateOfMailing.Value.ToString("yyyy-MM-dd")
                        : "N/A";
            sb.Append(AddQuotesAndComma(mailDate));

            sb.Append(AddQuotesAndComma(a.ClassOfMail));
            sb.Append(AddQuotesAndComma(a.JobNumber));
            // ClaSysID and ContainerID are written without quotes, each followed by a comma.
            sb.AppendFormat("{0},", a.ClaSysID.ToString());
            sb.AppendFormat("{0},", a.ContainerID.ToString());
            // The base barcode passed in from the input lookup is placed before the full barcode
            // from the manager record.
            sb.Append(AddQuotesAndComma(IMB24BarcodeBase));
            sb.Append(AddQuotesAndComma(a.IMB24Barcode));

            sb.AppendFormat("{0},", a.SequenceNumber.ToString());
            sb.Append(AddQuotesAndComma(a.BeforeIMB10Barcode));

            sb.Append(AddQuotesAndComma(a.SiblingParentIMB24Barcode));

            sb.AppendFormat("{0},", a.SiblingParentContainerID.ToString());
            sb.AppendFormat("{0},", a.IsSibling.ToString());

            if (isHaveCSM)
            {
                sb.Append(AddQuotesAndComma(a.LabelDestLine1));
                sb.Append(AddQuotesAndComma(a.LabelDestLine2));
                sb.Append(AddQuotesAndComma(a.LabelContentLine1));
                sb.Append(AddQuotesAndComma(a.LabelContentLine2));
                sb.Append(AddQuotesAndComma(a.EntryOriginPoint));
                sb.Append(AddQuotesAndComma(a.LabelUserLine1));
                sb.Append(AddQuotesAndComma(a.LabelUserLine2));
                sb.Append(AddQuotesAndComma(a.ContainerLabelCINCode));
                sb.Append(AddQuotesAndComma(a.Source));
                sb.Append(AddQuotesAndComma(a.OriginalJobID));
                sb.Append(AddQuotesAndComma(a.ContainerDestZip));
                sb.Append(AddQuotesAndComma(a.DisplayContainerID));
                sb.Append(AddQuotesAndComma(a.ContainerType));
                sb.Append(AddQuotesAndComma(a.TrayPreparationType));
                sb.Append(AddQuotesAndComma(a.LocaleKey));
            }

            // The marker has no trailing comma. A row has 15 columns without CSM and 30 with CSM,
            // the same widths the client file input expects; Override45DaysTolerence is not
            // written.
            sb.Append(isDuplicate);

            string line = sb.ToString();
            w.WriteLine(line);
        }

        /// <summary>
        /// Wraps a value in double quotes and adds a comma. A null value gives an empty quoted
        /// field, and quotes inside the value are written unchanged.
        /// </summary>
        private string AddQuotesAndComma(string value)
        {
            return $"\"{value}\",";
        }

        /// <summary>
        /// Non-client file path. Each line of 13 columns, or 28 with CSM, becomes one
        /// IMBAssignment, and the assigned records from SequenceNumbers are written to the target
        /// CSV.
        /// </summary>
        private wbXMLRequest.wbNPS ProcessIMBMAssignmentFileRequest(ref wbXMLRequest.wbNPS.IMBMLocalType aIMBM, wbXMLRequest.wbNPS aRoot, daltebex.DABOEF.IMBManager imb)
        {
            wbXMLRequest.wbNPS.IMBMLocalType.IMBMAssignmentFileRequestLocalType rt = aIMBM.IMBMAssignmentFileRequest;
            List<IMBManager.IMBAssignment> imbs = new List<IMBManager.IMBAssignment>();

            try
            {
                if (rt != null)
                {
                    aIMBM.IMBMAssignmentFileResponse = new wbXMLRequest.wbNPS.IMBMLocalType.IMBMAssignmentFileResponseLocalType();
                    wbXMLRequest.wbNPS.IMBMLocalType.IMBMAssignmentFileResponseLocalType rtr = aIMBM.IMBMAssignmentFileResponse;

                    string MID = string.Empty;
                    int IMBType = 0;
                    DateTime? DateOfMailing = null;
                    string ClassOfMail = string.Empty;
                    string JobNumber = string.Empty;
                    bool Override45DaysTolerence = false;
                    int ClaSysID = 0;
                    int ContainerID = 0;
                    string IMB24BarcodeBase = string.Empty;
                    string BeforeIMB10Barcode = string.Empty;
                    string SiblingParentIMB24Barcode = string.Empty;
                    int SiblingParentContainerID = 0;
                    byte IsSibling = 0;

                    string LabelDestLine1 = null;
                    string LabelDestLine2 = null;
                    string LabelContentLine1 = null;
                    string LabelContentLine2 = null;
                    string EntryOriginPoint = null;
                    string LabelUserLine1 = null;
                    string LabelUserLine2 = null;
                    string ContainerLabelCINCode = null;
                    string Source = null;
                    string OriginalJobID = null;
                    string ContainerDestZip = null;
                    string DisplayContainerID = null;
                    string ContainerType = null;
                    string TrayPreparationType = null;
                    string LocaleKey = null;

                    string csvSourceFile = rt.SourceUNCPathFileName; ;
                    string csvTargetFile = rt.TargetUNCPathFileName;
                    string csvErrorsLogFile = Path.Combine(
                        Path.GetDirectoryName(csvTargetFile),
                        Path.GetFileNameWithoutExtension(csvTargetFile) + "_Error.txt");

                    rtr.SourceUNCPathFileName = csvSourceFile;
                    rtr.TargetUNCPathFileName = csvTargetFile;
                    rtr.IsHaveCSM = rt.IsHaveCSM;

                    // A missing source file returns with the response paths and IsHaveCSM already
                    // set.
                    if (File.Exists(csvSourceFile) == false)
                    {
                        aRoot.Exception = "SourceUNCPathFileName '" + csvSourceFile + "' does not exist";
                        return aRoot;
                    }
                    else
                    {
                        // Split has no quote handling, as in the other CSV readers here.
                        char delimiter = ','; // it is Excel's delimeter on most computers
                        int lineNumber = 0;
                        using (StreamReader sr = new StreamReader(csvSourceFile))
                        {
                            string line;
                            while ((line = sr.ReadLine()) != null)
                            {
                                lineNumber++;
                                string[] parts = line.Split(delimiter);

                                // This layout has no IMB24Barcode or SequenceNumber columns, hence
                                // 13 core columns instead of the client file's 15.
                                int standardColumns = 13;
                                int csmColumns = 13 + 15;
                                // The lower and upper bound test is the same as requiring exactly
                                // 13 columns. A null IsHaveCSM counts as false.
                                if ((rt.IsHaveCSM == true && parts.Length != csmColumns) || (rt.IsHaveCSM != true && (parts.Length < standardColumns || parts.Length > standardColumns)))
                                {
                                    aRoot.Exception = "Wrong number of columns in line number " + lineNumber.ToString() + ", " + (rt.IsHaveCSM == true ? csmColumns : standardColumns).ToString() + " required. File " + (rt.IsHaveCSM == true ? "has" : "hasn't") + " CSM fields";
                                    return aRoot;
                                }

                                for (int j = 0; j < parts.Length; j++)
                                {
                                    parts[j] = parts[j].Replace("\"", "");
                                    switch (j)
                                    {
                                        case 0:
                                            // Columns are read by index; column 0 is the MID and
                                            // goes in as text without conversion.
                                            MID = parts[j];
                                            break;
                                        case 1:
                                            IMBType = this.GetIMBTypeFromString(parts[j]);
                                            break;
                                        case 2:
                                            DateOfMailing = Convert.ToDateTime(parts[j]);
                                            break;
                                        case 3:
                                            ClassOfMail = parts[j];
                                            break;
                                        case 4:
                                            JobNumber = parts[j];
                                            break;
                                        case 5:
                                            Override45DaysTolerence = Convert.ToBoolean(parts[j]);
                                            break;
                                        case 6:
                                            ClaSysID = Convert.ToInt32(parts[j]);
                                            break;
                                        case 7:
                                            ContainerID = Convert.ToInt32(parts[j]);
                                            break;
                                        case 8:
                                            IMB24BarcodeBase = parts[j];
                                            break;
                                        case 9:
                                            BeforeIMB10Barcode = parts[j];
                                            break;
                                        case 10:
                                            SiblingParentIMB24Barcode = parts[j];
                                            break;
                                        case 11:
                                            SiblingParentContainerID = Convert.ToInt32(parts[j]);
                                            break;
                                        // Column 12 closes a non-CSM record. For CSM files the
                                        // record is built at column 27.
                                        case 12:
                                            IsSibling = Convert.ToByte(parts[j]);

                                            // Leaves the core locals in place so that column 27
                                            // can build the CSM record from them.
                                            if (rt.IsHaveCSM == true)
                                                break;

                                            // ENTITY FRAMEWORK STUFF -------
                                            IMBManager.IMBAssignment assignment = new IMBManager.IMBAssignment(
                                                MID, IMBType, DateOfMailing, ClassOfMail, JobNumber,
                                                Override45DaysTolerence, ClaSysID, ContainerID,
                                                IMB24BarcodeBase, BeforeIMB10Barcode, SiblingParentIMB24Barcode,
                                                SiblingParentContainerID, IsSibling);
                                            // Non-CSM records use the 13-argument constructor; the
                                            // CSM locals it does not take are cleared just below.
                                            imbs.Add(assignment);

                                            MID = string.Empty;
                                            IMBType = 0;
                                            DateOfMailing = null;
                                            ClassOfMail = string.Empty;
                                            JobNumber = string.Empty;
                                            Override45DaysTolerence = false;
                                            ClaSysID = 0;
                                            ContainerID = 0;
                                            IMB24BarcodeBase = string.Empty;
                                            BeforeIMB10Barcode = string.Empty;
                                            SiblingParentIMB24Barcode = string.Empty;
                                            SiblingParentContainerID = 0;
                                            IsSibling = 0;

                                            LabelDestLine1 = null;
                                            LabelDestLine2 = null;
                                            LabelContentLine1 = null;
                                            LabelContentLine2 = null;
                                            EntryOriginPoint = null;
                                            LabelUserLine1 = null;
                                            LabelUserLine2 = null;
                                            ContainerLabelCINCode = null;
                                            Source = null;
                                            OriginalJobID = null;
                                            ContainerDestZip = null;
                                            DisplayContainerID = null;
                                            ContainerType = null;
                                            TrayPreparationType = null;
                                            LocaleKey = null;

                                            break;

                                        // Columns 13 to 27 carry the CSM values in the same order
                                        // as the constructor's trailing parameters.
                                        case 13:
                                            LabelDestLine1 = parts[j];
                                            break;

                                        case 14:
                                            LabelDestLine2 = parts[j];
                                            break;

                                        case 15:
                                            LabelContentLine1 = parts[j];
                                            break;

                                        case 16:
                                            LabelContentLine2 = parts[j];
                                            break;

                                        case 17:
                                            EntryOriginPoint = parts[j];
                                            break;

                                        case 18:
                                            LabelUserLine1 = parts[j];
                                            break;

                                        case 19:
                                            LabelUserLine2 = parts[j];
                                            break;

                                        case 20:
                                            ContainerLabelCINCode = parts[j];
                                            break;

                                        case 21:
                                            Source = parts[j];
                                            break;

                                        case 22:
                                            OriginalJobID = parts[j];
                                            break;

                                        case 23:
                                            ContainerDestZip = parts[j];
                                            break;

                                        case 24:
                                            DisplayContainerID = parts[j];
                                            break;

                                        case 25:
                                            ContainerType = parts[j];
                                            break;

                                        case 26:
                                            TrayPreparationType = parts[j];
                                            break;

                                        case 27:
                                            LocaleKey = parts[j];

                                            // ENTITY FRAMEWORK STUFF -------
                                            IMBManager.IMBAssignment assignmentCSM = new IMBManager.IMBAssignment(
                                                MID, IMBType, DateOfMailing, ClassOfMail, JobNumber,
                                                Override45DaysTolerence, ClaSysID, ContainerID,
                                                IMB24BarcodeBase, BeforeIMB10Barcode, SiblingParentIMB24Barcode,
                                                SiblingParentContainerID, IsSibling,
                                                LabelDestLine1, LabelDestLine2,
                                                LabelContentLine1, LabelContentLine2,
                                                EntryOriginPoint, LabelUserLine1,
                                                LabelUserLine2,
                                                ContainerLabelCINCode, Source,
                                                OriginalJobID, ContainerDestZip,
                                                DisplayContainerID, ContainerType,
                                                TrayPreparationType, LocaleKey);
                                            // Each 28-column line adds one record, built at its
                                            // last column.
                                            imbs.Add(assignmentCSM);

                                            MID = string.Empty;
                                            IMBType = 0;
                                            DateOfMailing = null;
                                            ClassOfMail = string.Empty;
                                            JobNumber = string.Empty;
                                            Override45DaysTolerence = false;
                                            ClaSysID = 0;
                                            ContainerID = 0;
                                            IMB24BarcodeBase = string.Empty;
                                            BeforeIMB10Barcode = string.Empty;
                                            SiblingParentIMB24Barcode = string.Empty;
                                            SiblingParentContainerID = 0;
                                            IsSibling = 0;

                                            LabelDestLine1 = null;
                                            LabelDestLine2 = null;
                                            LabelContentLine1 = null;
                                            LabelContentLine2 = null;
                                            EntryOriginPoint = null;
                                            LabelUserLine1 = null;
                                            LabelUserLine2 = null;
                                            ContainerLabelCINCode = null;
                                            Source = null;
                                            OriginalJobID = null;
                                            ContainerDestZip = null;
                                            DisplayContainerID = null;
                                            ContainerType = null;
                                            TrayPreparationType = null;
                                            LocaleKey = null;

                                            break;
                                    }
                                }
                            }
                        }

                        // The target file is written from SequenceNumbers whether or not Result is
                        // true.
                        rtr.Result = imb.AssignNextSequenceNumber(imbs);

                        // With no assigned numbers, no target file is written or deleted.
                        if (imb.SequenceNumbers.Count > 0)
                        {
                            int savedCount = 0;
                            StringBuilder barcode = new StringBuilder();

                            // An existing target is deleted before the StreamWriter creates a new
                            // one.
                            if (File.Exists(csvTargetFile))
                                File.Delete(csvTargetFile);

                            string line = string.Empty;

                            using (StreamWriter sw = new StreamWriter(csvTargetFile))
                            {
                                // Rows carry IMB24Barcode and SequenceNumber from the manager in
                                // place of the input's IMB24BarcodeBase and
                                // Override45DaysTolerence. That gives 13 columns, plus 15 quoted
                                // CSM columns when IsHaveCSM is true.
                                foreach (IMBM i in imb.SequenceNumbers)
                                {
                                    barcode.Remove(0, barcode.Length);

                                    barcode.Append("\"" + i.USPSMailerID + "\"");
                                    barcode.Append(",");
                                    barcode.Append("\"" + GetIMBTypeFromInt(i.IMBType) + "\"");
                                    barcode.Append(",");
                                    // Date parts are not zero-padded here. A record without
                                    // DateOfMailing throws InvalidOperationException, which is
                                    // caught below.
                                    barcode.Append("\"" + i.DateOfMailing.Value.Year.ToString() + "-" +
                                                   i.DateOfMailing.Value.Month.ToString() + "-" +
                                                   i.DateOfMailing.Value.Day.ToString() + "\"");
                                    barcode.Append(",");
                                    barcode.Append("\"" + i.ClassOfMail + "\"");
                                    barcode.Append(",");
                                    barcode.Append("\"" + i.JobNumber + "\"");
                                    barcode.Append(",");
                                    barcode.Append(i.ClaSysID.ToString());
                                    barcode.Append(",");
                                    barcode.Append(i.ContainerID.ToString());
                                    barcode.Append(",");
                                    barcode.Append("\"" + i.IMB24Barcode + "\"");
                                    barcode.Append(",");
                                    barcode.Append(i.SequenceNumber.ToString());
                                    barcode.Append(",");
                                    barcode.Append("\"" + i.BeforeIMB10Barcode + "\"");
                                    barcode.Append(",");
                                    barcode.Append("\"" + i.SiblingParentIMB24Barcode + "\"");
                                    barcode.Append(",");
                                    barcode.Append(i.SiblingParentContainerID.ToString());
                                    barcode.Append(",");
                                    barcode.Append(i.IsSibling.ToString());

                                    // Each CSM value is preceded by its own comma, so no trailing
                                    // comma follows the last column.
                                    if (rt.IsHaveCSM == true)
                                    {
                                        barcode.Append(",");
                                        barcode.Append("\"" + i.LabelDestLine1 + "\"");
                                        barcode.Append(",");
                                        barcode.Append("\"" + i.LabelDestLine2 + "\"");
                                        barcode.Append(",");
                                        barcode.Append("\"" + i.LabelContentLine1 + "\"");
                                        barcode.Append(",");
                                        barcode.Append("\"" + i.LabelContentLine2 + "\"");
                                        barcode.Append(",");
                                        barcode.Append("\"" + i.EntryOriginPoint + "\"");
                                        barcode.Append(",");
                                        barcode.Append("\"" + i.LabelUserLine1 + "\"");
                                        barcode.Append(",");
                                        barcode.Append("\"" + i.LabelUserLine2 + "\"");
                                        barcode.Append(",");
                                        barcode.Append("\"" + i.ContainerLabelCINCode + "\"");
                                        barcode.Append(",");
                                        barcode.Append("\"" + i.Source + "\"");
                                        barcode.Append(",");
                                        barcode.Append("\"" + i.OriginalJobID + "\"");
                                        barcode.Append(",");
                                        barcode.Append("\"" + i.ContainerDestZip + "\"");
                                        barcode.Append(",");
                                        barcode.Append("\"" + i.DisplayContainerID + "\"");
                                        barcode.Append(",");
                                        barcode.Append("\"" + i.ContainerType + "\"");
                                        barcode.Append(",");
                                        barcode.Append("\"" + i.TrayPreparationType + "\"");
                                        barcode.Append(",");
                                        barcode.Append("\"" + i.LocaleKey + "\"");
                                    }

                                    line = barcode.ToString();
                                    sw.WriteLine(line);

                                    savedCount++;
                                }
                            }
                        }

                        // Manager errors go to the _Error.txt file and ErrorText points to it; the
                        // XML exception field is not used here.
                        if (imb.ErrorMessages.Count > 0)
                        {
                            rtr.ErrorText = "Errors are logged to file '" + csvErrorsLogFile + "'.";
                            WriteResponseExceptionToTextFile(imb, csvErrorsLogFile);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                aRoot.Exception = ex.GetExceptionMessage();
                return aRoot;
            }

            return aRoot;
        }

        /// <summary>
        /// Appends each manager error to aRoot.Exception, separated by newlines. Text already in
        /// the field is kept, and the first message is added to it with no separator. With no
        /// messages the field is left as it was.
        /// </summary>
        private static void WriteResponseExceptionToXML(wbXMLRequest.wbNPS aRoot, daltebex.DABOEF.IMBManager imb)
        {
            int msgNo = 0;
            foreach (string error in imb.ErrorMessages)
            {
                msgNo++;
                // The counter puts a newline before the second and later messages only, so two
                // messages give A, newline, B.
                if (msgNo > 1)
                    aRoot.Exception += Environment.NewLine;

                aRoot.Exception += error;
            }
        }

        /// <summary>
        /// Replaces any existing file with one line per manager error message. Every caller in this
        /// class calls it only when ErrorMessages is non-empty.
        /// </summary>
        private static void WriteResponseExceptionToTextFile(daltebex.DABOEF.IMBManager imb, string errorsLogFileFullName)
        {
            if (File.Exists(errorsLogFileFullName))
                File.Delete(errorsLogFileFullName);

            using (StreamWriter sw = new StreamWriter(errorsLogFileFullName))
            {
                foreach (string error in imb.ErrorMessages)
                {
                    sw.WriteLine(error);
                }
            }
        }

        /// <summary>
        /// Appends one entry per record to each of the response's parallel lists, so index i of
        /// every list describes the same record. DateOfMailing.Value throws for a record without a
        /// date, and nothing in Run catches it for this case.
        /// </summary>
        private void WriteAssignmentResponse(daltebex.DABOEF.IMBManager imb, wbXMLRequest.wbNPS.IMBMLocalType.IMBMAssignmentResponseLocalType rt)
        {
            foreach (IMBM d in imb.SequenceNumbers)
            {
                rt.MID.Add(d.USPSMailerID);
                rt.IMBType.Add(GetIMBTypeFromInt(d.IMBType));
                // The date is built as year-month-day without zero padding.
                rt.DateOfMailing.Add(
                    d.DateOfMailing.Value.Year.ToString() + "-" +
                    d.DateOfMailing.Value.Month.ToString() + "-" +
                    d.DateOfMailing.Value.Day.ToString());
                rt.ClassOfMail.Add(d.ClassOfMail);
                rt.JobNumber.Add(d.JobNumber);
                rt.ClaSysID.Add(d.ClaSysID);
                rt.ContainerID.Add(d.ContainerID);
                rt.IMB24Barcode.Add(d.IMB24Barcode);
                rt.SequenceNumber.Add(d.SequenceNumber.ToString());
                rt.BeforeIMB10Barcode.Add(d.BeforeIMB10Barcode);
                rt.SiblingParentIMB24Barcode.Add(d.SiblingParentIMB24Barcode);
                rt.SiblingParentContainerID.Add(d.SiblingParentContainerID);
                rt.IsSibling.Add(d.IsSibling.ToString());

                rt.LabelDestLine1.Add(d.LabelDestLine1);
                rt.LabelDestLine2.Add(d.LabelDestLine2);
                rt.LabelContentLine1.Add(d.LabelContentLine1);
                rt.LabelContentLine2.Add(d.LabelContentLine2);
                rt.EntryOriginPoint.Add(d.EntryOriginPoint);
                rt.LabelUserLine1.Add(d.LabelUserLine1);
                rt.LabelUserLine2.Add(d.LabelUserLine2);
                rt.ContainerLabelCINCode.Add(d.ContainerLabelCINCode);
                rt.Source.Add(d.Source);
                rt.OriginalJobID.Add(d.OriginalJobID);
                rt.ContainerDestZip.Add(d.ContainerDestZip);
                rt.DisplayContainerID.Add(d.DisplayContainerID);
                rt.ContainerType.Add(d.ContainerType);
                rt.TrayPreparationType.Add(d.TrayPreparationType);
                rt.LocaleKey.Add(d.LocaleKey);
            }
        }

        /// <summary>
        /// Creates a fresh IMBMList, replacing any list already on the response, and fills its
        /// parallel lists from SequenceNumbers, CSM fields included.
        /// </summary>
        private void WriteClientAssignmentResponse(daltebex.DABOEF.IMBManager imb, wbXMLRequest.wbNPS.IMBMLocalType.IMBMClientAssignmentResponseLocalType rt)
        {
            rt.IMBMList = new wbXMLRequest.wbNPS.IMBMLocalType.IMBMClientAssignmentResponseLocalType.IMBMListLocalType();

            foreach (IMBM d in imb.SequenceNumbers)
            {
                rt.IMBMList.MID.Add(d.USPSMailerID);
                rt.IMBMList.IMBType.Add(GetIMBTypeFromInt(d.IMBType));
                rt.IMBMList.DateOfMailing.Add(
                    d.DateOfMailing.Value.Year.ToString() + "-" +
                    d.DateOfMailing.Value.Month.ToString() + "-" +
                    d.DateOfMailing.Value.Day.ToString());
                rt.IMBMList.ClassOfMail.Add(d.ClassOfMail);
                rt.IMBMList.JobNumber.Add(d.JobNumber);
                rt.IMBMList.ClaSysID.Add(d.ClaSysID);
                rt.IMBMList.ContainerID.Add(d.ContainerID);
                rt.IMBMList.IMB24Barcode.Add(d.IMB24Barcode);
                rt.IMBMList.SequenceNumber.Add(d.SequenceNumber.ToString());
                rt.IMBMList.BeforeIMB10Barcode.Add(d.BeforeIMB10Barcode);
                rt.IMBMList.SiblingParentIMB24Barcode.Add(d.SiblingParentIMB24Barcode);
                rt.IMBMList.SiblingParentContainerID.Add(d.SiblingParentContainerID);
                rt.IMBMList.IsSibling.Add(d.IsSibling.ToString());

                rt.IMBMList.LabelDestLine1.Add(d.LabelDestLine1);
                rt.IMBMList.LabelDestLine2.Add(d.LabelDestLine2);
                rt.IMBMList.LabelContentLine1.Add(d.LabelContentLine1);
                rt.IMBMList.LabelContentLine2.Add(d.LabelContentLine2);
                rt.IMBMList.EntryOriginPoint.Add(d.EntryOriginPoint);
                rt.IMBMList.LabelUserLine1.Add(d.LabelUserLine1);
                rt.IMBMList.LabelUserLine2.Add(d.LabelUserLine2);
                rt.IMBMList.ContainerLabelCINCode.Add(d.ContainerLabelCINCode);
                rt.IMBMList.Source.Add(d.Source);
                rt.IMBMList.OriginalJobID.Add(d.OriginalJobID);
                rt.IMBMList.ContainerDestZip.Add(d.ContainerDestZip);
                rt.IMBMList.DisplayContainerID.Add(d.DisplayContainerID);
                rt.IMBMList.ContainerType.Add(d.ContainerType);
                rt.IMBMList.TrayPreparationType.Add(d.TrayPreparationType);
                rt.IMBMList.LocaleKey.Add(d.LocaleKey);
            }
        }

        /// <summary>
        /// Uses the same parallel-list layout as the assignment response, without the CSM fields.
        /// </summary>
        private void WriteAuditResponse(daltebex.DABOEF.IMBManager imb, wbXMLRequest.wbNPS.IMBMLocalType.IMBMAuditResponseLocalType rt)
        {
            foreach (IMBM d in imb.SequenceNumbers)
            {
                rt.MID.Add(d.USPSMailerID);
                rt.IMBType.Add(GetIMBTypeFromInt(d.IMBType));
                rt.DateOfMailing.Add(
                    d.DateOfMailing.Value.Year.ToString() + "-" +
                    d.DateOfMailing.Value.Month.ToString() + "-" +
                    d.DateOfMailing.Value.Day.ToString());
                rt.ClassOfMail.Add(d.ClassOfMail);
                rt.JobNumber.Add(d.JobNumber);
                rt.ClaSysID.Add(d.ClaSysID);
                rt.ContainerID.Add(d.ContainerID);
                rt.IMB24Barcode.Add(d.IMB24Barcode);
                rt.SequenceNumber.Add(d.SequenceNumber.ToString());
                rt.BeforeIMB10Barcode.Add(d.BeforeIMB10Barcode);
                rt.SiblingParentIMB24Barcode.Add(d.SiblingParentIMB24Barcode);
                rt.SiblingParentContainerID.Add(d.SiblingParentContainerID);
                rt.IsSibling.Add(d.IsSibling.ToString());
            }
        }

        /// <summary>
        /// The barcode response holds single values, so each record overwrites the previous one and
        /// the response ends with the values of the last record in SequenceNumbers. With no records
        /// the fields stay unset.
        /// </summary>
        private void WriteAuditBarcodeResponse(daltebex.DABOEF.IMBManager imb, wbXMLRequest.wbNPS.IMBMLocalType.IMBMAuditBarcodeResponseLocalType rt)
        {
            foreach (IMBM d in imb.SequenceNumbers)
            {
                rt.MID = d.USPSMailerID;
                rt.ClaSysID = d.ClaSysID;
                rt.ContainerID = d.ContainerID;
                rt.IMB24Barcode = d.IMB24Barcode;
                rt.BeforeIMB10Barcode = d.BeforeIMB10Barcode;
                rt.IsSibling = d.IsSibling.ToString();
                rt.SiblingParentIMB24Barcode = d.SiblingParentIMB24Barcode;
                rt.SiblingParentContainerID = d.SiblingParentContainerID;
            }
        }


        /// <summary>
        /// IMBML response lists get one entry per manager IMBML record, with unpadded dates.
        /// </summary>
        private void WriteIMBMLCreateResponse(daltebex.DABOEF.IMBManager imb, wbXMLRequest.wbNPS.IMBMLocalType.IMBMLCreateResponseLocalType rt)
        {
            foreach (IMBML d in imb.IMBMLs)
            {
                rt.IMBType.Add(GetIMBTypeFromInt(d.IMBType));
                rt.DateOfMailing.Add(
                    d.DateOfMailing.Value.Year.ToString() + "-" +
                    d.DateOfMailing.Value.Month.ToString() + "-" +
                    d.DateOfMailing.Value.Day.ToString());
                rt.ClaSysID.Add(d.ClaSysID);
                rt.ContainerID.Add(d.ContainerID);
                rt.BeforeIMB10Barcode.Add(d.BeforeIMB10Barcode);
            }
        }

        /// <summary>
        /// Same mapping as WriteIMBMLCreateResponse, into the MRU lookup response type.
        /// </summary>
        private void WriteGetMRUBeforeIMB10BarcodeIMBMLResponse(daltebex.DABOEF.IMBManager imb, wbXMLRequest.wbNPS.IMBMLocalType.IMBMLGetMRUBeforeIMB10BarcodeResponseLocalType rt)
        {
            foreach (IMBML d in imb.IMBMLs)
            {
                rt.IMBType.Add(GetIMBTypeFromInt(d.IMBType));
                rt.DateOfMailing.Add(
                    d.DateOfMailing.Value.Year.ToString() + "-" +
                    d.DateOfMailing.Value.Month.ToString() + "-" +
                    d.DateOfMailing.Value.Day.ToString());
                rt.ClaSysID.Add(d.ClaSysID);
                rt.ContainerID.Add(d.ContainerID);
                rt.BeforeIMB10Barcode.Add(d.BeforeIMB10Barcode);
            }
        }

        /// <summary>
        /// Reads a flat element list in which ClaSysID opens a group and ProcessStatus triggers the
        /// update, so the manager is called once per group. The overall result is the AND of every
        /// call.
        /// </summary>
        private bool IMBMSetStatusByClaSysID(wbXMLRequest.wbNPS aRoot, daltebex.DABOEF.IMBManager imbMgr)
        {
            bool res = true;
            wbXMLRequest.wbNPS.IMBMLocalType.IMBMSetStatusByClaSysIDRequestLocalType rt =
                aRoot.IMBM.IMBMSetStatusByClaSysIDRequest;
            wbXMLRequest.wbNPS.IMBMLocalType.IMBMSetStatusByClaSysIDResponseLocalType rtr =
                    new wbXMLRequest.wbNPS.IMBMLocalType.IMBMSetStatusByClaSysIDResponseLocalType();
            // The response is attached even when the request is absent. In that case Result stays
            // unset and true is returned.
            aRoot.IMBM.IMBMSetStatusByClaSysIDResponse = rtr;
            if (rt != null)
            {
                int ClaSysID = 0;
                int IMBType = 0;
                string Barcode24Digit = null;
                int ProcessStatus = 0;

                // Because of the else-if chain, an element matches at most one name. IMBType uses
                // Enum.Parse on IMBM.IMBTypes with case ignored, so it accepts member names or
                // numeric text. An unknown name throws ArgumentException, which nothing in Run
                // catches.
                foreach (System.Xml.Linq.XElement x in Enumerable.Cast<System.Xml.Linq.XElement>(rt.Untyped.Elements()))
                {
                    if (x == null)
                        continue;

                    // ClaSysID clears the other three fields, so each group starts from defaults.
                    // A group without Barcode24Digit sends null.
                    if (x.Name == "ClaSysID")
                    {
                        ClaSysID = Convert.ToInt32(x.Value);
                        IMBType = 0;
                        Barcode24Digit = null;
                        ProcessStatus = 0;
                    }
                    else if (x.Name == "IMBType")
                        IMBType = (int)Enum.Parse(typeof(IMBM.IMBTypes), x.Value, true);
                    else if (x.Name == "Barcode24Digit")
                        Barcode24Digit = x.Value;
                    else if (x.Name == "ProcessStatus")
                    {
                        ProcessStatus = Convert.ToInt32(x.Value);

                        // res &= keeps running later updates after a failure, and one failed group
                        // makes the whole result Failed.
                        res &= imbMgr.IMBMSetStatusByClaSysID(ClaSysID, IMBType, Barcode24Digit, ProcessStatus);
                    }
                }

                // Result is the text Success or Failed. On failure, the manager messages are
                // copied into aRoot.Exception.
                if (res)
                    rtr.Result = "Success";
                else
                {
                    rtr.Result = "Failed";
                    WriteResponseExceptionToXML(aRoot, imbMgr);
                }
            }
            return res;
        }

        /// <summary>
        /// IMBML counterpart of the status update. Groups are made of ClaSysID, Barcode10Digit and
        /// ProcessStatus, with no IMBType.
        /// </summary>
        private bool IMBMLSetStatusByClaSysID(wbXMLRequest.wbNPS aRoot, daltebex.DABOEF.IMBManager imbMgr)
        {
            bool res = true;
            wbXMLRequest.wbNPS.IMBMLocalType.IMBMLSetStatusByClaSysIDRequestLocalType rt =
                aRoot.IMBM.IMBMLSetStatusByClaSysIDRequest;
            wbXMLRequest.wbNPS.IMBMLocalType.IMBMLSetStatusByClaSysIDResponseLocalType rtr =
                    new wbXMLRequest.wbNPS.IMBMLocalType.IMBMLSetStatusByClaSysIDResponseLocalType();
            aRoot.IMBM.IMBMLSetStatusByClaSysIDResponse = rtr;
            if (rt != null)
            {
                int ClaSysID = 0;
                string Barcode10Digit = null;
                int ProcessStatus = 0;

                foreach (System.Xml.Linq.XElement x in Enumerable.Cast<System.Xml.Linq.XElement>(rt.Untyped.Elements()))
                {
                    if (x == null)
                        continue;

                    if (x.Name == "ClaSysID")
                    {
                        // ClaSysID starts a new group and resets the barcode and status.
                        ClaSysID = Convert.ToInt32(x.Value);
                        Barcode10Digit = null;
                        ProcessStatus = 0;
                    }
                    else if (x.Name == "Barcode10Digit")
                        Barcode10Digit = x.Value;
                    else if (x.Name == "ProcessStatus")
                    {
                        ProcessStatus = Convert.ToInt32(x.Value);

                        // One manager call per ProcessStatus element, with results combined by
                        // AND.
                        res &= imbMgr.IMBMLSetStatusByClaSysID(ClaSysID, Barcode10Digit, ProcessStatus);
                    }
                }

                if (res)
                    rtr.Result = "Success";
                else
                {
                    rtr.Result = "Failed";
                    WriteResponseExceptionToXML(aRoot, imbMgr);
                }
            }
            return res;
        }

        /// <summary>
        /// Exact, case-sensitive match: IMTL is 1, IMCL is 2, and everything else, including null,
        /// is 0.
        /// </summary>
        private int GetIMBTypeFromString(string imbTypeStr)
        {
            int res = 0;
            switch (imbTypeStr)
            {
                case "IMTL": res = 1; break;
                case "IMCL": res = 2; break;
            }
            return res;
        }

        /// <summary>
        /// Inverse of GetIMBTypeFromString. Any value other than 1 or 2 gives an empty string, so
        /// type 0 is written as an empty field.
        /// </summary>
        private string GetIMBTypeFromInt(int imbTypeInt)
        {
            string res = string.Empty;
            switch (imbTypeInt)
            {
                case 1: res = "IMTL"; break;
                case 2: res = "IMCL"; break;
            }
            return res;
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted literal: a'b becomes
        /// a''b. A null value throws NullReferenceException.
        /// </summary>
        private static string SqlEscape(string value)
        {
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Returns the text unchanged when it parses as a decimal with an optional leading sign and
        /// decimal point under the invariant culture, e.g. -12.5. Anything else is escaped and
        /// quoted, e.g. 1,000 becomes '1,000', because thousands separators and leading spaces are
        /// not allowed.
        /// </summary>
        private static string SqlNumber(string value)
        {
            decimal number;
            if (decimal.TryParse(value, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out number))
                return value;

            return "'" + SqlEscape(value) + "'";
        }

        /// <summary>
        /// A valid column name has no XML namespace and at least one character, each a letter,
        /// digit or underscore. char.IsLetterOrDigit also accepts non-Latin letters.
        /// </summary>
        private static bool IsColumnName(XName name)
        {
            return name.Namespace == XNamespace.None && name.LocalName.Length > 0 &&
                   name.LocalName.All(ch => char.IsLetterOrDigit(ch) || ch == '_');
        }

        /// <summary>
        /// Builds the condition from a fixed list of element names. Other names are skipped without
        /// error, whereas the IMBML and delete criteria methods stop on names that fail
        /// IsColumnName.
        /// </summary>
        private bool IMBMGetRecordsByCriteria(wbXMLRequest.wbNPS aRoot, daltebex.DABOEF.IMBManager imbMgr)
        {
            bool res = true;
            wbXMLRequest.wbNPS.IMBMLocalType.IMBMGetRecordsByCriteriaRequestLocalType rt =
                aRoot.IMBM.IMBMGetRecordsByCriteriaRequest;
            wbXMLRequest.wbNPS.IMBMLocalType.IMBMGetRecordsByCriteriaResponseLocalType rtr =
                    new wbXMLRequest.wbNPS.IMBMLocalType.IMBMGetRecordsByCriteriaResponseLocalType();
            aRoot.IMBM.IMBMGetRecordsByCriteriaResponse = rtr;
            if (rt != null)
            {
                // Collects clauses of the form Name = value AND, in the order the elements appear.
                StringBuilder criteria = new StringBuilder();

                foreach (System.Xml.Linq.XElement x in Enumerable.Cast<System.Xml.Linq.XElement>(rt.Untyped.Elements()))
                {
                    if (x == null)
                        continue;

                    // Empty elements add no clause, so a request with only empty values produces
                    // an empty condition string.
                    if (string.IsNullOrEmpty(x.Value))
                        continue;

                    // These names are written as Name = value, where SqlNumber leaves numeric text
                    // bare and quotes the rest. Example: ClaSysID 42 and JobNumber J-7 give
                    // ClaSysID = 42 AND JobNumber = 'J-7' AND .
                    if (x.Name == "USPSMailerID" || x.Name == "IMBType" || x.Name == "ClassOfMail" ||
                        x.Name == "JobID" || x.Name == "JobNumber" || x.Name == "SequenceNumber" ||
                        x.Name == "ClaSysID" || x.Name == "ContainerID" || x.Name == "IsSibling"
                        || x.Name == "SiblingParentContainerID" || x.Name == "ProcessStatus")
                        criteria.AppendFormat("{0} = {1} AND ", x.Name, SqlNumber(x.Value));
                    else if (x.Name == "DateOfMailingFrom")
                        criteria.AppendFormat("DateOfMailing >= '{0}' AND ", SqlEscape(x.Value));
                    else if (x.Name == "DateOfMailingTo")
                        criteria.AppendFormat("DateOfMailing <= '{0}' AND ", SqlEscape(x.Value));
                    else if (x.Name == "IMB24Barcode" || x.Name == "SiblingParentIMB24Barcode")
                        criteria.AppendFormat("{0} = '{1}' AND ", x.Name, SqlEscape(x.Value));
                }

                // The condition string ends with AND and a space and is passed as built. The
                // manager fills SequenceNumbers on success.
                res &= imbMgr.GetIMBMRecordsByCriteria(criteria.ToString());
                if (res)
                {
                    // On success, the list and RecordsCount both come from the manager's
                    // SequenceNumbers collection.
                    rtr.IMBMList = new wbXMLRequest.wbNPS.IMBMLocalType.IMBMGetRecordsByCriteriaResponseLocalType.
                        IMBMListLocalType();
                    rtr.RecordsCount = imbMgr.SequenceNumbers.Count;

                    foreach (IMBM i in imbMgr.SequenceNumbers)
                    {
                        wbXMLRequest.wbNPS.IMBMLocalType.IMBMGetRecordsByCriteriaResponseLocalType.IMBMListLocalType.
                            IMBMLocalType rec = new wbXMLRequest.wbNPS.IMBMLocalType.IMBMGetRecordsByCriteriaResponseLocalType.
                            IMBMListLocalType.IMBMLocalType();
                        rec.USPSMailerID = i.USPSMailerID;
                        rec.IMBType = GetIMBTypeFromInt(i.IMBType);
                        // Unpadded date. A record without DateOfMailing throws
                        // InvalidOperationException here.
                        rec.DateOfMailing = i.DateOfMailing.Value.Year.ToString() + "-" +
                                            i.DateOfMailing.Value.Month.ToString() +
                                            "-" + i.DateOfMailing.Value.Day.ToString();
                        rec.ClassOfMail = i.ClassOfMail;
                        // JobID, SequenceNumber and the other numeric fields are converted to text
                        // for the response record.
                        rec.JobID = i.JobID.ToString();
                        rec.JobNumber = i.JobNumber;
                        rec.SequenceNumber = i.SequenceNumber.ToString();
                        rec.ClaSysID = i.ClaSysID.ToString();
                        rec.ContainerID = i.ContainerID.ToString();
                        rec.IMB24Barcode = i.IMB24Barcode;
                        rec.SiblingParentIMB24Barcode = i.SiblingParentIMB24Barcode;
                        rec.SiblingParentContainerID = i.SiblingParentContainerID.ToString();
                        rec.IsSibling = i.IsSibling.ToString();
                        rec.ProcessStatus = i.ProcessStatus.ToString();

                        rtr.IMBMList.IMBM.Add(rec);
                    }
                }
                else
                    WriteResponseExceptionToXML(aRoot, imbMgr);
            }
            return res;
        }

        /// <summary>
        /// Unlike the IMBM read method, any element name that passes IsColumnName becomes a clause.
        /// DateOfMailingFrom and DateOfMailingTo become a range on DateOfMailing, and the two
        /// barcode names are always quoted.
        /// </summary>
        private bool IMBMDeleteRecordsByCriteria(wbXMLRequest.wbNPS aRoot, daltebex.DABOEF.IMBManager imbMgr)
        {
            bool res = true;
            wbXMLRequest.wbNPS.IMBMLocalType.IMBMDeleteRecordsByCriteriaRequestLocalType rt =
                aRoot.IMBM.IMBMDeleteRecordsByCriteriaRequest;
            wbXMLRequest.wbNPS.IMBMLocalType.IMBMDeleteRecordsByCriteriaResponseLocalType rtr =
                    new wbXMLRequest.wbNPS.IMBMLocalType.IMBMDeleteRecordsByCriteriaResponseLocalType();
            aRoot.IMBM.IMBMDeleteRecordsByCriteriaResponse = rtr;
            if (rt != null)
            {
                StringBuilder criteria = new StringBuilder();

                foreach (System.Xml.Linq.XElement x in Enumerable.Cast<System.Xml.Linq.XElement>(rt.Untyped.Elements()))
                {
                    if (x == null)
                        continue;

                    if (string.IsNullOrEmpty(x.Value))
                        continue;

                    // A name that fails IsColumnName stops the request with aRoot.Exception and
                    // false, before the manager is called; the response node created above stays
                    // attached.
                    if (!IsColumnName(x.Name))
                    {
                        aRoot.Exception = "Unknown criteria element '" + x.Name + "'";
                        return false;
                    }

                    // Example: DateOfMailingFrom 2020-01-01 and ContainerID 9 give DateOfMailing
                    // >= '2020-01-01' AND ContainerID = 9 AND .
                    if (x.Name == "DateOfMailingFrom")
                        criteria.AppendFormat("DateOfMailing >= '{0}' AND ", SqlEscape(x.Value));
                    else if (x.Name == "DateOfMailingTo")
                        criteria.AppendFormat("DateOfMailing <= '{0}' AND ", SqlEscape(x.Value));
                    else if (x.Name == "IMB24Barcode" || x.Name == "SiblingParentIMB24Barcode")
                        criteria.AppendFormat("{0} = '{1}' AND ", x.Name, SqlEscape(x.Value));
                    else
                        criteria.AppendFormat("{0} = {1} AND ", x.Name, SqlNumber(x.Value));
                }

                // DeletedRecordsCount is read from the manager after the delete.
                res &= imbMgr.DeleteIMBMRecordsByCriteria(criteria.ToString());
                if (res)
                {
                    rtr.DeletedRecordsCount = imbMgr.DeletedRecordsCount;
                }
                else
                    WriteResponseExceptionToXML(aRoot, imbMgr);
            }
            return res;
        }

        /// <summary>
        /// Deletes by a one-column CSV of ClaSysID values. On any input error, the response node is
        /// removed again so that only aRoot.Exception is returned.
        /// </summary>
        private wbXMLRequest.wbNPS IMBMDeleteRecordsByClaSysID(wbXMLRequest.wbNPS aRoot, daltebex.DABOEF.IMBManager imbMgr)
        {
            wbXMLRequest.wbNPS.IMBMLocalType.IMBMDeleteRecordsByClaSysIDRequestLocalType rt =
                aRoot.IMBM.IMBMDeleteRecordsByClaSysIDRequest;

            if (rt != null)
            {
                wbXMLRequest.wbNPS.IMBMLocalType.IMBMDeleteRecordsByClaSysIDResponseLocalType rtr =
                    new wbXMLRequest.wbNPS.IMBMLocalType.IMBMDeleteRecordsByClaSysIDResponseLocalType();
                aRoot.IMBM.IMBMDeleteRecordsByClaSysIDResponse = rtr;

                string csvSourceFile = rt.SourceUNCPathFileName;
                string csvTargetFile = rt.TargetUNCPathFileName;
                string csvErrorsLogFile = Path.Combine(
                    Path.GetDirectoryName(csvTargetFile),
                    Path.GetFileNameWithoutExtension(csvTargetFile) + "_Error.txt");

                rtr.SourceUNCPathFileName = csvSourceFile;
                rtr.TargetUNCPathFileName = csvTargetFile;
                // Result starts true and is set to false only when the manager logged errors.
                rtr.Result = true;

                if (File.Exists(csvSourceFile) == false)
                {
                    // The response node is cleared before the exception is set, so the caller sees
                    // only the error.
                    aRoot.IMBM.IMBMDeleteRecordsByClaSysIDResponse = null;

                    aRoot.Exception = "SourceUNCPathFileName '" + csvSourceFile + "' does not exist";
                    return aRoot;
                }
                else
                {
                    char c = ','; // it is Excel's delimeter on most computers
                    int iLineNumber = 0;
                    string line;
                    string[] parts;
                    // ClaSysIDs are collected in file order, duplicates included, and sent in one
                    // call after the whole file is parsed.
                    List<int> l = new List<int>();
                    using (StreamReader sr = new StreamReader(csvSourceFile))
                    {
                        while ((line = sr.ReadLine()) != null)
                        {
                            iLineNumber++;
                            parts = line.Split(c);

                            // A line containing a comma fails here, because exactly one column is
                            // allowed.
                            if (parts.Length != 1)
                            {
                                aRoot.IMBM.IMBMDeleteRecordsByClaSysIDResponse = null;

                                aRoot.Exception = "Wrong number of columns in line number " + iLineNumber.ToString() + ", 1 required";
                                return aRoot;
                            }
                            // Quotes are stripped before parsing, so "15" is read as 15.
                            parts[0] = parts[0].Replace("\"", "");
                            int iClaSysID;
                            // TryParse rejects empty text, so a blank line ends the request with a
                            // parse error.
                            if (Int32.TryParse(parts[0], out iClaSysID))
                            {
                                l.Add(iClaSysID);
                            }
                            else
                            {
                                aRoot.IMBM.IMBMDeleteRecordsByClaSysIDResponse = null;

                                aRoot.Exception = string.Format("Could not parse value {0} to Int32. Line number {1}",
                                    parts[0], iLineNumber);
                                return aRoot;
                            }
                        }
                    }
                    // An empty file yields an empty list and the no-data error.
                    if (l.Count > 0)
                    {
                        // One call deletes the whole list. The outcome is read afterwards from
                        // SequenceNumbers, NotDeletedIMBMs, ErrorMessages and InfoMessages.
                        imbMgr.DeleteIMBMRecordsByClaSysId(l);
                    }
                    else
                    {
                        aRoot.IMBM.IMBMDeleteRecordsByClaSysIDResponse = null;

                        aRoot.Exception = string.Format("Source file {0} does not contains any correct data to use for deleting", csvSourceFile);
                        return aRoot;
                    }

                    // submit result notification
                    rtr.Info = string.Format("{0} records have been deleted. {1}",
                        imbMgr.SequenceNumbers.Count, Environment.NewLine);

                    // in case if some records has not been deleted, log it to separate CSV
                    if (imbMgr.NotDeletedIMBMs.Count > 0)
                    {
                        // Rows the manager could not delete replace the target file, one line
                        // each, written by WriteIMBMLine. The deleted count in Info comes from
                        // SequenceNumbers.
                        if (File.Exists(csvTargetFile))
                            File.Delete(csvTargetFile);

                        using (StreamWriter sw = new StreamWriter(csvTargetFile))
                        {
                            foreach (IMBM i in imbMgr.NotDeletedIMBMs)
                            {
                                WriteIMBMLine(sw, i);
                            }
                        }
                    }

                    // log errors, if any, to new file
                    if (imbMgr.ErrorMessages.Count > 0)
                    {
                        // Only manager errors turn Result to false; rows left undeleted alone do
                        // not.
                        rtr.Result = false;
                        rtr.ErrorText = "Errors are logged to file '" + csvErrorsLogFile + "'.";
                        WriteResponseExceptionToTextFile(imbMgr, csvErrorsLogFile);
                    }

                    // Manager info messages are appended to Info, one per line.
                    if (imbMgr.InfoMessages.Count > 0)
                    {
                        StringBuilder sb = new StringBuilder();
                        foreach (string msg in imbMgr.InfoMessages)
                        {
                            sb.AppendLine(msg);
                        }
                        rtr.Info += sb.ToString();
                    }
                }
            }
            return aRoot;
        }

        /// <summary>
        /// Writes an IMBM row with quoted text fields, bare numbers, and a zero-padded date or N/A.
        /// </summary>
        private void WriteIMBMLine(StreamWriter w, IMBM a)
        {
            StringBuilder sb = new StringBuilder();

            sb.Append(AddQuotesAndComma(a.USPSMailerID));
            sb.Append(AddQuotesAndComma(GetIMBTypeFromInt(a.IMBType)));

            string mailDate = a.DateOfMailing.HasValue
                        ? a.DateOfMailing.Value.ToString("yyyy-MM-dd")
                        : "N/A";
            sb.Append(AddQuotesAndComma(mailDate));

            sb.Append(AddQuotesAndComma(a.ClassOfMail));
            sb.Append(AddQuotesAndComma(a.JobNumber));
            sb.AppendFormat("{0},", a.ClaSysID.ToString());
            sb.AppendFormat("{0},", a.ContainerID.ToString());
            sb.Append(AddQuotesAndComma(a.IMB24Barcode));

            sb.AppendFormat("{0},", a.SequenceNumber.ToString());
            sb.Append(AddQuotesAndComma(a.BeforeIMB10Barcode));
            sb.Append(AddQuotesAndComma(a.SiblingParentIMB24Barcode));

            sb.AppendFormat("{0},", a.SiblingParentContainerID.ToString());

            // The row ends with a comma after IsSibling, so splitting it on commas gives an empty
            // last column.
            sb.AppendFormat("{0},", a.IsSibling.ToString());

            string line = sb.ToString();
            w.WriteLine(line);
        }

        /// <summary>
        /// Deletes by a two-column CSV of ClaSysID and ContainerID pairs. Unlike the ClaSysID-only
        /// method, the response node stays attached when an input error is reported.
        /// </summary>
        private wbXMLRequest.wbNPS IMBMDeleteRecordsByClaSysIDAndContainerID(wbXMLRequest.wbNPS aRoot,
            daltebex.DABOEF.IMBManager imbMgr)
        {
            wbXMLRequest.wbNPS.IMBMLocalType.IMBMDeleteRecordsByClaSysIDAndContainerIDRequestLocalType rt =
                aRoot.IMBM.IMBMDeleteRecordsByClaSysIDAndContainerIDRequest;
            wbXMLRequest.wbNPS.IMBMLocalType.IMBMDeleteRecordsByClaSysIDAndContainerIDResponseLocalType rtr =
                    new wbXMLRequest.wbNPS.IMBMLocalType.IMBMDeleteRecordsByClaSysIDAndContainerIDResponseLocalType();
            aRoot.IMBM.IMBMDeleteRecordsByClaSysIDAndContainerIDResponse = rtr;

            if (rt != null)
            {
                string csvSourceFile = rt.SourceUNCPathFileName;
                string csvTargetFile = rt.TargetUNCPathFileName;
                string csvErrorsLogFile = Path.Combine(
                    Path.GetDirectoryName(csvTargetFile),
                    Path.GetFileNameWithoutExtension(csvTargetFile) + "_Error.txt");

                rtr.SourceUNCPathFileName = csvSourceFile;
                rtr.TargetUNCPathFileName = csvTargetFile;

                // A missing source file returns with the paths already copied to the response.
                if (File.Exists(csvSourceFile) == false)
                {
                    aRoot.Exception = "SourceUNCPathFileName '" + csvSourceFile + "' does not exist";
                    return aRoot;
                }
                else
                {
                    char c = ','; // it is Excel's delimeter on most computers
                    int iLineNumber = 0;
                    string line;
                    string[] parts;
                    List<IMBManager.IMBMDataForDelete> l = new List<IMBManager.IMBMDataForDelete>();
                    using (StreamReader sr = new StreamReader(csvSourceFile))
                    {
                        while ((line = sr.ReadLine()) != null)
                        {
                            iLineNumber++;
                            parts = line.Split(c);

                            // Exactly two columns are required on every line.
                            if (parts.Length != 2)
                            {
                                aRoot.Exception = "Wrong number of columns in line number " + iLineNumber.ToString() + ", 2 required";
                                return aRoot;
                            }

                            IMBManager.IMBMDataForDelete dataForDelete = new IMBManager.IMBMDataForDelete();
                            // Column 0 is ClaSysID and column 1 is ContainerID. If either fails to
                            // parse, the request ends with no deletions made.
                            for (int i = 0; i < parts.Length; i++)
                            {
                                parts[i] = parts[i].Replace("\"", "");
                                int recId;
                                if (Int32.TryParse(parts[i], out recId))
                                {
                                    if (i == 0)
                                        dataForDelete.ClaSysID = recId;
                                    else
                                        dataForDelete.ContainerID = recId;
                                }
                                else
                                {
                                    aRoot.Exception = string.Format(
                                        "Could not parse value {0} to Int32. Line number {1}", parts[i], iLineNumber);
                                    return aRoot;
                                }
                            }

                            // Pairs are kept in file order and sent in one call once the file is
                            // parsed.
                            l.Add(dataForDelete);
                        }
                    }
                    if (l.Count > 0)
                    {
                        // After this call, SequenceNumbers gives the deleted count and
                        // NotDeletedIMBMs gives the rows for the target file.
                        imbMgr.DeleteIMBMRecordsByClaSysIdAndContainerID(l);
                    }
                    else
                    {
                        aRoot.Exception = string.Format("Source file {0} does not contains any correct data to use for deleting", csvSourceFile);
                        return aRoot;
                    }

                    // submit result notification
                    rtr.Info = string.Format("{0} records have been deleted. {1}",
                        imbMgr.SequenceNumbers.Count, Environment.NewLine);

                    // in case if some records has not been deleted, log it to separate CSV
                    if (imbMgr.NotDeletedIMBMs.Count > 0)
                    {
                        if (File.Exists(csvTargetFile))
                            File.Delete(csvTargetFile);

                        using (StreamWriter sw = new StreamWriter(csvTargetFile))
                        {
                            foreach (IMBM i in imbMgr.NotDeletedIMBMs)
                            {
                                WriteIMBMLine(sw, i);
                            }
                        }
                    }

                    // This method has no Result flag; errors are reported only through ErrorText
                    // and the _Error.txt file.
                    if (imbMgr.ErrorMessages.Count > 0)
                    {
                        rtr.ErrorText = "Errors are logged to file '" + csvErrorsLogFile + "'.";
                        WriteResponseExceptionToTextFile(imbMgr, csvErrorsLogFile);
                    }

                    if (imbMgr.InfoMessages.Count > 0)
                    {
                        StringBuilder sb = new StringBuilder();
                        foreach (string msg in imbMgr.InfoMessages)
                        {
                            sb.AppendLine(msg);
                        }
                        rtr.Info += sb.ToString();
                    }
                }
            }
            return aRoot;
        }

        /// <summary>
        /// IMBML read by criteria. Names must pass IsColumnName, BeforeIMB10Barcode is always
        /// quoted, the date names become a range, and every other name goes through SqlNumber.
        /// Example: ClaSysID 7 and BeforeIMB10Barcode 12 give ClaSysID = 7 AND BeforeIMB10Barcode =
        /// '12' AND .
        /// </summary>
        private bool IMBMLGetRecordsByCriteria(wbXMLRequest.wbNPS aRoot, daltebex.DABOEF.IMBManager imbMgr)
        {
            bool res = true;
            wbXMLRequest.wbNPS.IMBMLocalType.IMBMLGetRecordsByCriteriaRequestLocalType rt =
                aRoot.IMBM.IMBMLGetRecordsByCriteriaRequest;
            wbXMLRequest.wbNPS.IMBMLocalType.IMBMLGetRecordsByCriteriaResponseLocalType rtr =
                    new wbXMLRequest.wbNPS.IMBMLocalType.IMBMLGetRecordsByCriteriaResponseLocalType();
            aRoot.IMBM.IMBMLGetRecordsByCriteriaResponse = rtr;
            if (rt != null)
            {
                StringBuilder criteria = new StringBuilder();

                foreach (System.Xml.Linq.XElement x in Enumerable.Cast<System.Xml.Linq.XElement>(rt.Untyped.Elements()))
                {
                    if (x == null)
                        continue;

                    if (string.IsNullOrEmpty(x.Value))
                        continue;

                    // An unknown name ends the request before any manager call; the empty response
                    // node stays attached.
                    if (!IsColumnName(x.Name))
                    {
                        aRoot.Exception = "Unknown criteria element '" + x.Name + "'";
                        return false;
                    }

                    if (x.Name == "BeforeIMB10Barcode")
                        criteria.AppendFormat("{0} = '{1}' AND ", x.Name, SqlEscape(x.Value));
                    else if (x.Name == "DateOfMailingFrom")
                        criteria.AppendFormat("DateOfMailing >= '{0}' AND ", SqlEscape(x.Value));
                    else if (x.Name == "DateOfMailingTo")
                        criteria.AppendFormat("DateOfMailing <= '{0}' AND ", SqlEscape(x.Value));
                    else
                        criteria.AppendFormat("{0} = {1} AND ", x.Name, SqlNumber(x.Value));
                }

                // On success, the manager's IMBMLs collection holds the matching records.
                res &= imbMgr.GetIMBMLRecordsByCriteria(criteria.ToString());

                if (res)
                {
                    rtr.IMBMLList = new
                        wbXMLRequest.wbNPS.IMBMLocalType.IMBMLGetRecordsByCriteriaResponseLocalType.IMBMLListLocalType();
                    // RecordsCount and the list both come from the manager's IMBMLs collection.
                    rtr.RecordsCount = imbMgr.IMBMLs.Count;

                    foreach (IMBML i in imbMgr.IMBMLs)
                    {
                        wbXMLRequest.wbNPS.IMBMLocalType.IMBMLGetRecordsByCriteriaResponseLocalType.IMBMLListLocalType.
                           IMBMLLocalType rec = new wbXMLRequest.wbNPS.IMBMLocalType.
                            IMBMLGetRecordsByCriteriaResponseLocalType.
                            IMBMLListLocalType.IMBMLLocalType();
                        rec.IMBType = GetIMBTypeFromInt(i.IMBType);
                        rec.DateOfMailing = i.DateOfMailing.Value.Year.ToString() + "-" +
                                            i.DateOfMailing.Value.Month.ToString() +
                                            "-" + i.DateOfMailing.Value.Day.ToString();
                        rec.ClaSysID = i.ClaSysID.ToString();
                        rec.ContainerID = i.ContainerID.ToString();
                        rec.BeforeIMB10Barcode = i.BeforeIMB10Barcode;
                        rec.ProcessStatus = i.ProcessStatus.ToString();

                        rtr.IMBMLList.IMBML.Add(rec);
                    }
                }
                else
                    WriteResponseExceptionToXML(aRoot, imbMgr);
            }
            return res;
        }

        /// <summary>
        /// Builds clauses the same way as IMBMLGetRecordsByCriteria and sends them to the delete
        /// call.
        /// </summary>
        private bool IMBMLDeleteRecordsByCriteria(wbXMLRequest.wbNPS aRoot, daltebex.DABOEF.IMBManager imbMgr)
        {
            bool res = true;
            wbXMLRequest.wbNPS.IMBMLocalType.IMBMLDeleteRecordsByCriteriaRequestLocalType rt =
                aRoot.IMBM.IMBMLDeleteRecordsByCriteriaRequest;
            wbXMLRequest.wbNPS.IMBMLocalType.IMBMLDeleteRecordsByCriteriaResponseLocalType rtr =
                    new wbXMLRequest.wbNPS.IMBMLocalType.IMBMLDeleteRecordsByCriteriaResponseLocalType();
            aRoot.IMBM.IMBMLDeleteRecordsByCriteriaResponse = rtr;
            if (rt != null)
            {
                StringBuilder criteria = new StringBuilder();

                foreach (System.Xml.Linq.XElement x in Enumerable.Cast<System.Xml.Linq.XElement>(rt.Untyped.Elements()))
                {
                    if (x == null)
                        continue;

                    if (string.IsNullOrEmpty(x.Value))
                        continue;

                    // The same IsColumnName gate applies here, so an element named with a
                    // namespace or a symbol stops the request.
                    if (!IsColumnName(x.Name))
                    {
                        aRoot.Exception = "Unknown criteria element '" + x.Name + "'";
                        return false;
                    }

                    if (x.Name == "DateOfMailingFrom")
                        criteria.AppendFormat("DateOfMailing >= '{0}' AND ", SqlEscape(x.Value));
                    else if (x.Name == "DateOfMailingTo")
                        criteria.AppendFormat("DateOfMailing <= '{0}' AND ", SqlEscape(x.Value));
                    else if (x.Name == "BeforeIMB10Barcode")
                        criteria.AppendFormat("{0} = '{1}' AND ", x.Name, SqlEscape(x.Value));
                    else
                        criteria.AppendFormat("{0} = {1} AND ", x.Name, SqlNumber(x.Value));
                }

                // Empty criteria produce an empty condition string, which is passed to the delete
                // call as is.
                res &= imbMgr.DeleteIMBMLRecordsByCriteria(criteria.ToString());
                if (res)
                {
                    // DeletedRecordsCount is taken from IMBMLs.Count after the delete call.
                    rtr.DeletedRecordsCount = imbMgr.IMBMLs.Count;
                }
                else
                    WriteResponseExceptionToXML(aRoot, imbMgr);
            }

            return res;
        }
    }
}
