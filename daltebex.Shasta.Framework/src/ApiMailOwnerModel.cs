/*
 * Defines a WCF operation attribute that checks the caller's roles before each call, plus the data
 * objects an NPA mail-owner API exchanges. `RequiresRolesAttribute` plugs itself into the
 * dispatcher as a parameter inspector, so its `BeforeCall` check runs ahead of every invocation of
 * the decorated operation. The request, response and info classes are plain property bags. The
 * "Data" classes each read and write one tab-separated line by field position, for passing rows to
 * a stored procedure. `APIMailOwnerNpaRequestImbData` takes barcodes one at a time and collects
 * the distinct STID and MID values it can extract from them.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net;
using System.Security.Principal;
using System.Web;
using System.Web.Security;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Description;
using System.ServiceModel.Web;
using System.Xml;
using System.Xml.Serialization;

namespace daltebex.Shasta.Framework {
    /// <summary>
    /// Restricts a web operation to callers in at least one listed role, or in the Admin role. It
    /// acts both as the operation behavior that registers the check and as the inspector that
    /// performs it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
    public sealed class RequiresRolesAttribute : AuthorizationAttribute, IOperationBehavior, IParameterInspector
    {
        /// <summary>
        /// Holds the accepted roles. Both constructors reject an empty set, and the setter is
        /// private, so this list has at least one entry once construction succeeds.
        /// </summary>
        public ReadOnlyCollection<string> Roles { get; private set; }

        /// <summary>
        /// Called when exactly one string is passed, since the non-params overload wins. A null or
        /// empty role throws `ArgumentNullException` in both cases.
        /// </summary>
        public RequiresRolesAttribute(string role)
        {
            if (String.IsNullOrEmpty(role))
            {
                throw new ArgumentNullException("role");
            }

            this.Roles = new List<string>() { role }.AsReadOnly();
        }

        /// <summary>
        /// A null array or a zero-length array is rejected. Individual entries are not checked.
        /// `ToList` copies the array, so later changes to the caller's array do not reach `Roles`.
        /// </summary>
        public RequiresRolesAttribute(params string[] roles)
        {
            if (roles == null)
            {
                throw new ArgumentNullException("roles");
            }

            if (roles.Length == 0)
            {
                throw new ArgumentException("must have one or more roles");
            }

            this.Roles = roles.ToList().AsReadOnly();
        }

        /// <summary>
        /// Runs when the service host builds its dispatcher. Adding this instance as a parameter
        /// inspector is what makes `BeforeCall` run for every call to the decorated operation.
        /// </summary>
        public void ApplyDispatchBehavior(OperationDescription operationDescription, DispatchOperation dispatchOperation)
        {
            dispatchOperation.ParameterInspectors.Add(this);
        }

        /// <summary>
        /// No binding parameters, client-side behavior or validation are needed, so these members
        /// are left empty.
        /// </summary>
        public void AddBindingParameters(OperationDescription operationDescription, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyClientBehavior(OperationDescription operationDescription, ClientOperation clientOperation)
        {
        }

        public void Validate(OperationDescription operationDescription)
        {
        }

        /// <summary>
        /// Nothing happens after the call. The null correlation state from `BeforeCall` arrives
        /// here and is ignored.
        /// </summary>
        public void AfterCall(string operationName, object[] outputs, object returnValue, object correlationState)
        {
        }

        /// <summary>
        /// Rejects the call by throwing a `WebFaultException`. It returns null only when the caller
        /// is allowed through.
        /// </summary>
        public object BeforeCall(string operationName, object[] inputs)
        {
            bool authorized = false;

            // authorize the current user
            HttpContext context = HttpContext.Current;
            // Starts from the principal the ASP.NET pipeline already attached to the current
            // request.
            IPrincipal user = context.User;

            if (0 == Roles.Count) 
                throw new WebFaultException<string>(Resources.StringLibrary.NoRolesDefined, HttpStatusCode.BadRequest);
            
            // An unauthenticated principal gets one more chance through `AuthenticateUser`. The
            // call is refused with 401 if that result is still unauthenticated.
            if (! user.Identity.IsAuthenticated) 
            {
                user = AuthenticateUser(context);
                if (!user.Identity.IsAuthenticated) 
                    throw new WebFaultException<string>(Resources.StringLibrary.Unauthorized, HttpStatusCode.Unauthorized);
            }

            // Any single matching role is enough. For example, with Roles {"Editor","Viewer"}, a
            // user in only "Viewer" passes.
            foreach (string role in Roles) 
            {
                if (user.IsInRole(role)) 
                {
                    authorized = true;
                    break;
                }
              }
            // If user is an admin, overide the roles requirements
            if (user.IsInRole("Admin"))
                authorized = true;

            // Both a missing identity and a missing role produce the same 401 status and message.
            if (!authorized) 
                throw new WebFaultException<string>(Resources.StringLibrary.Unauthorized, HttpStatusCode.Unauthorized);
            return null;
        }
    }
    /// <summary>
    /// Attaches a free-form string to a code element. The setter is protected, so only derived
    /// attributes can change it after construction.
    /// </summary>
    public class StringValueAttribute : System.Attribute
    {
        public string StringValue { get; protected set; }

        public StringValueAttribute(string value)
        {
            this.StringValue = value;
        }
    }

    /// <summary>
    /// Identifies a company and one of its locations by numeric IDs, together with the company
    /// name.
    /// </summary>
    public class CompanyInfoResponse
    {
        public long CompanyID { get; set; }

        public long CompanyLocID { get; set; }

        public string CompanyName { get; set; }
    }
    #region Pco_MailOwnerInfo_Get_object
    /// <summary>Used by Pco_MailOwnerInfo_Get.</summary>
    public class APIMailOwnerInfo
    {
        /// <summary>
        /// The three list properties start empty rather than null, so callers can add to them right
        /// away.
        /// </summary>
        public APIMailOwnerInfo() 
        {
            this.LocationMID = new List<string>();
            this.LocationNPAS = new List<string>();
            this.LocationPermits = new List<APIMailOwnerLocPermit>();
        }
        public string MailOwner { get; set; }
        public string MailOwnerAddress1 { get; set; }
        public string MailOwnerAddress2 { get; set; }
        public string MailOwnerNameCity { get; set; }
        public string MailOwnerStateID { get; set; }
        public string MailOwnerZipCode { get; set; }
        public string MailOwnerZipPlus4 { get; set; }
        public string MailOwnerCountryCode { get; set; }
        public string Location { get; set; }
        public string LocationCRID { get; set; }
        public bool CRIDIsActive { get; set; }
        public string LocationStateID { get; set; }
        public string LocationZipCode { get; set; }
        public string LocationZipPlus4 { get; set; }
        public string LocationCountryCode { get; set; }
        /// <summary>
        /// These lists can hold several MIDs, NPAs and permits for the single location described
        /// above.
        /// </summary>
        public List<string> LocationMID { get; set; }
        public List<string> LocationNPAS { get; set; }
        public List<APIMailOwnerLocPermit> LocationPermits { get; set; }
    }
    #endregion
    #region APIMailOwnerMidCrid_object
    /// <summary>Build an object to validate an MID/CRID pair</summary>
    public class APIMailOwnerMidCrid
    {
        /// <summary>
        /// Carries one MID and CRID pair together with the CRID's active flag and a status string.
        /// </summary>
        public APIMailOwnerMidCrid() { }
        public string MID { get; set; }
        public string CRID { get; set; }
        public bool CRIDIsActive { get; set; }
        public string Status { get; set; }
    }
    #endregion
    #region APIMailOwnerMid_object
    /// <summary>Build an object to hold an MID</summary>
    public class APIMailOwnerMid
    {
        /// <summary>
        /// Carries a single MID together with a CRID active flag.
        /// </summary>
        public APIMailOwnerMid() { }
        public string MID { get; set; }
        public bool CRIDIsActive { get; set; }
    }
    #endregion
    #region APIMailOwnerCrid_object
    /// <summary>Build an object to hold a CRID</summary>
    public class APIMailOwnerCrid
    {
        /// <summary>
        /// Carries a single CRID together with its active flag.
        /// </summary>
        public APIMailOwnerCrid() { }
        public string CRID { get; set; }
        public bool CRIDIsActive { get; set; }
    }
    #endregion
    #region APIMailOwnerLocPermit_object
    /// <summary>
    /// Describes one permit: its number, its post office ZIP and ZIP+4, whether it is active, and
    /// its type.
    /// </summary>
    public class APIMailOwnerLocPermit
    {
        public APIMailOwnerLocPermit() { }
        public string PermitNumber { get; set; }
        public string POZipCode { get; set; }
        public string POZipPlus4 { get; set; }
        public bool IsActive { get; set; }
        public string PermitType { get; set; }
    }
    #endregion
    #region APIMailOwnerNPARequest_object
    /// <summary>
    /// Request shape grouped into three parts: content (CPT), mailing (MPA) and report timestamp
    /// fields. It has no create flags or error fields.
    /// </summary>
    public class APIMailOwnerNPARequest
    {
        public APIMailOwnerNPARequest() { }
        public long CompanyID { get; set; }
        public long CompanyLocID { get; set; }
        public string JobID { get; set; }
        public string JobName { get; set; }
        public string JobNumber { get; set; }
        // Content
        public long CPTRecordID { get; set; }
        public string CPTMailOwnerMID { get; set; }
        public string CPTMailOwnerCRID { get; set; }
        public string CPTNonProfit { get; set; }
        // Mailing
        public long MPARecordID { get; set; }
        public string MPAMailOwnerMID { get; set; }
        public string MPAMailOwnerCRID { get; set; }
        public string MPAPermitNumber { get; set; }
        public string MPALocalPermitNumber { get; set; }
        public string MPAPubNumber { get; set; }
        public string MPANPANumber { get; set; }
        public string MPAPermitZip { get; set; }
        public string MPAPermitZipPlus4 { get; set; }
        // Report
        public string RptDateMMDDYYYY { get; set; }
        public string RptTimeHHMMSS { get; set; }

    }
	#endregion
	#region APIMailOwnerNPAResponse
    /// <summary>
    /// Mirrors `APIMailOwnerNPARequest` and adds per-part create-mail-owner flags, resolved mail
    /// owner details, and error and validation text.
    /// </summary>
    public class APIMailOwnerNPAResponse
    {
        public APIMailOwnerNPAResponse() { }
        public long CompanyID { get; set; }
        public long CompanyLocID { get; set; }
        public string JobID { get; set; }
        public string JobName { get; set; }
        public string JobNumber { get; set; }
        // Content
        public long CPTRecordID { get; set; }
        public string CPTMailOwnerMID { get; set; }
        public string CPTMailOwnerCRID { get; set; }
        public string CPTNonProfit { get; set; }
        public bool CPTCreateMailOwner { get; set; }
        // Mailing
        public long MPARecordID { get; set; }
        public string MPAMailOwnerMID { get; set; }
        public string MPAMailOwnerCRID { get; set; }
        public string MPAPermitNumber { get; set; }
        public string MPALocalPermitNumber { get; set; }
        public string MPAPubNumber { get; set; }
        public string MPANPANumber { get; set; }
        public string MPAPermitZip { get; set; }
        public string MPAPermitZipPlus4 { get; set; }
        public bool MPACreateMailOwner { get; set; }
        // Additional
        public string MailOWner { get; set; }
        public string MailOwnerCSZ { get; set; }
        public string MailOwnerCRID { get; set; }
        // Error Data
        public string ByForError { get; set; }
        public string ByForErrorDetail { get; set; }
        public string PrimaryID { get; set; }
        // Error and Validation Data
        public string ValidationType { get; set; }
        // Report
        public string RptDateMMDDYYYY { get; set; }
        public string RptTimeHHMMSS { get; set; }
    }
    #endregion
    #region Embedded Resource Processing Objects 
    /// <summary>Used to provide NPA Request CPT-MPA data that will be serialized for the NpaRequest stored proceudure in the DBO.</summary>
    public class APIMailOwnerNPARequestCptMpaData
    {
        public APIMailOwnerNPARequestCptMpaData() { }
        /// <summary>
        /// Reads fields by position. Fewer than 15 parts throws `IndexOutOfRangeException`, and
        /// non-numeric record IDs at positions 0 and 4 make `Int64.Parse` throw `FormatException`.
        /// </summary>
        public APIMailOwnerNPARequestCptMpaData(string serialized)
        {
            var parts = serialized.Split('\t');
            CPTRecordID = Int64.Parse(parts[0].Trim());
            CPTMailOwnerMID = parts[1].Trim();
            CPTMailOwnerCRID = parts[2].Trim();
            CPTNonProfit = parts[3].Trim();

            MPARecordID = Int64.Parse(parts[4].Trim());
            MPAMailOwnerMID = parts[5].Trim();
            MPAMailOwnerCRID = parts[6].Trim();
            MPAPermitNumber = parts[7].Trim();
            MPALocalPermitNumber = parts[8].Trim();
            MPAPubNumber = parts[9].Trim();
            // Leading zeros are removed from the NPA number, so "00123" becomes "123". Parsing
            // then formatting does not reproduce the zeros.
            MPANPANumber = parts[10].TrimStart('0').Trim();
            MPAPermitZip = parts[11].Trim();
            MPAPermitZipPlus4 = parts[12].Trim();
            MPAPreparerCRID = parts[13].Trim();
            MPAPreparerMID = parts[14].Trim();
        }
        public long CPTRecordID { get; set; }
        public string CPTMailOwnerMID { get; set; }
        public string CPTMailOwnerCRID { get; set; }
        public string CPTNonProfit { get; set; }
        public long MPARecordID { get; set; }
        public string MPAMailOwnerMID { get; set; }
        public string MPAMailOwnerCRID { get; set; }
        public string MPAPermitNumber { get; set; }
        public string MPALocalPermitNumber { get; set; }
        public string MPAPubNumber { get; set; }
        public string MPANPANumber { get; set; }
        public string MPAPermitZip { get; set; }
        public string MPAPermitZipPlus4 { get; set; }
        public string MPAPreparerCRID { get; set; }
        public string MPAPreparerMID { get; set; }
        public override string ToString()
        {
            // Writes a tab after every field, including the last. Splitting that output gives 16
            // parts, and the constructor ignores the final empty one.
            return string.Format("{0}\t{1}\t{2}\t{3}\t{4}\t{5}\t{6}\t{7}\t{8}\t{9}\t{10}\t{11}\t{12}\t{13}\t{14}\t", CPTRecordID, CPTMailOwnerMID, CPTMailOwnerCRID, CPTNonProfit, MPARecordID, MPAMailOwnerMID, MPAMailOwnerCRID, MPAPermitNumber, MPALocalPermitNumber, MPAPubNumber, MPANPANumber, MPAPermitZip, MPAPermitZipPlus4, MPAPreparerCRID, MPAPreparerMID);
        }

    }
    /// <summary>Used to provide NPA Request Header data that will be serialized for the NpaRequest stored proceudure in the DBO.</summary>
    public class APIMailOwnerNPARequestHdrData
    {
        public APIMailOwnerNPARequestHdrData() { }
        public APIMailOwnerNPARequestHdrData(string serialized)
        {
            var parts = serialized.Split('\t');
            JobID = parts[0].Trim();
            JobName = parts[1].Trim();
            JobNumber = parts[2].Trim();
            EDocSenderCRID = parts[3].Trim();
        }
        public string JobID { get; set; }
        public string JobName { get; set; }
        public string JobNumber { get; set; }
        public string EDocSenderCRID { get; set; }
        public override string ToString()
        {
            // A null property concatenates as an empty string, so the line always has four fields.
            return JobID + "\t" + JobName + "\t" + JobNumber + "\t" + EDocSenderCRID;
        }
    }
    /// <summary>Used to provide NPA Request Hdr V5.0 Data</summary>
    public class APIMailOwnerNPARequestHdrV5Data : APIMailOwnerNPARequestHdrData
    {
        public string HistoricalHeaderJobID { get; set; }
        public string Version { get; set; }
        public APIMailOwnerNPARequestHdrV5Data() { }
        /// <summary>
        /// The base default constructor runs first, so this constructor re-parses the four shared
        /// fields itself before reading positions 4 and 5.
        /// </summary>
        public APIMailOwnerNPARequestHdrV5Data(string serialized)
        {
            string[] parts = serialized.Split('\t');
            JobID = parts[0].Trim();
            JobName = parts[1].Trim();
            JobNumber = parts[2].Trim();
            EDocSenderCRID = parts[3].Trim();
            HistoricalHeaderJobID = parts[4].Trim();
            Version = parts[5].Trim();
        }
        public override string ToString()
        {
            // `string.Join` writes null entries as empty text, so the output always has six fields
            // in the same order the constructor reads.
            return string.Join("\t", new string[] { JobID, JobName, JobNumber, EDocSenderCRID, HistoricalHeaderJobID, Version });
        }
    }
    /// <summary>Used to provide NPA Request Seg data that will be serialized for the NpaRequest stored proceudure in the DBO.</summary>
    public class APIMailOwnerNPARequestSegData
    {
        public APIMailOwnerNPARequestSegData() { }
        public APIMailOwnerNPARequestSegData(string serialized)
        {
            var parts = serialized.Split('\t');
            EDocSenderCRID = parts[0].Trim();
            MailClass = parts[1].Trim();
        }
        public string EDocSenderCRID { get; set; }
        public string MailClass { get; set; }
        public override string ToString()
        {
            return EDocSenderCRID + "\t" + MailClass;
        }
    }
    /// <summary>Used to provide NPA Request IMB data that will be serialized for the NpaRequest stored proceudure in the DBO.</summary>
    public class APIMailOwnerNpaRequestImbDataPBC
    {
        public APIMailOwnerNpaRequestImbDataPBC() { }
        public APIMailOwnerNpaRequestImbDataPBC(string serialized)
        {
            var parts = serialized.Split('\t');
            Barcode = parts[0].Trim();
            ConstructCode = parts[1].Trim();
        }
        public string Barcode { get; set; }
        public string ConstructCode { get; set; }
        public override string ToString()
        {
            return Barcode + "\t" + ConstructCode;
        }
    }
    /// <summary>Used to provide NPA Request IMB V5.0 data that will be serialized for the NpaRequest stored proceudure in the DBO.</summary>
    public class APIMailOwnerNpaRequestImbV5DataPBC : APIMailOwnerNpaRequestImbDataPBC
    {
        public string CQTFullServiceIndicator { get; set; }
        public string CSMContainerStatus { get; set; }
        public string PostageStatementDate { get; set; }
        /// <summary>
        /// Defaults to "N" only for objects made with the parameterless constructor. Parsing
        /// overwrites it with position 5.
        /// </summary>
        public string Spoiled { get; set; } = "N";
        /// <summary>
        /// Not part of the serialized line. It is lost on a `ToString` and parse round trip.
        /// </summary>
        public bool IsDupeBarcode { get; set; }
        public APIMailOwnerNpaRequestImbV5DataPBC() { }
        public APIMailOwnerNpaRequestImbV5DataPBC(string serialized)
        {
            var parts = serialized.Split('\t');
            Barcode = parts[0].Trim();
            ConstructCode = parts[1].Trim();
            CQTFullServiceIndicator = parts[2].Trim();
            CSMContainerStatus = parts[3].Trim();
            PostageStatementDate = parts[4].Trim();
            Spoiled = parts[5].Trim();
        }
        public override string ToString()
        {
            return string.Join("\t", new string[] { Barcode, ConstructCode, CQTFullServiceIndicator, CSMContainerStatus, PostageStatementDate, Spoiled });
        }
    }
    /// <summary>Used to provide NPA Request IMB V5.0 Barcode data</summary>
    public class APIMailOwnerNpaRequestImbData
    {
        public List<string> Mids { get; set; }
        public List<string> Stids { get; set; }
        public List<APIMailOwnerNpaRequestImbDataPBC> Barcodes { get; set; }
        public APIMailOwnerNpaRequestImbData()
        {
            Mids = new List<string>();
            Stids = new List<string>();
            this.Barcodes = new List<APIMailOwnerNpaRequestImbDataPBC>();
        }
        /// <summary>
        /// Looks STIDs up in the shared `StidInfo.Stids` table.
        /// </summary>
        public void AddUnique(string barcode, string constructCode)
        {
            AddUnique(barcode, constructCode, StidInfo.Stids);
                
        }
        /// <summary>
        /// The trimmed barcode length picks the parsing rule. Lengths 20, 25, 29 and 31 take the
        /// STID from the barcode text. Lengths 22, 26, 30 and 34 take the MID position from the
        /// construct code. Any other length adds nothing.
        /// </summary>
        public void AddUnique(string barcode, string constructCode, IList<StidInfo> stids)
        { 
            var b = barcode.Trim();
            int len = b.Length;
            string mid = null;
            string stid = null;
            switch (len)
            {
                case 20:
                case 25:
                case 29:
                case 31:
                    // A barcode starting with "94" records STID "009" and no MID. Otherwise
                    // characters 2–4 are the STID, and the MID comes from index 5.
                    var s = b.Substring(0, 2);
                    if (s=="94")
                        stid = "009";
                    else
                    {
                        stid = b.Substring(2, 3);
                        // An STID missing from the table is still recorded, but no MID is taken.
                        // Example: "00270123456000000001" (length 20) gives STID "270". If "270"
                        // is in the table and not tracing, b[5] is '1', so the MID is "123456".
                        var stc = stids.FirstOrDefault((p) => p.STID == stid);
                        if (stc != null)
                        {
                            //Tracing Endorsements use 15
                            if (stc.IsTracing)
                            {
                                mid = b.Substring(5, 15);
                            }
                            else
                            {
                                //48 Contiguous states use 6, PR, HI and Alaska use 9
                                switch (b[5])
                                {
                                    case '9':
                                        mid = b.Substring(5, 9);
                                        break;
                                    default:
                                        mid = b.Substring(5, 6);
                                        break;
                                }
                            }
                        }
                    }
                    break;
                case 22:
                case 26:
                case 30:
                case 34:
                    // Without a construct code these lengths give neither an MID nor an STID, so
                    // the method returns without changing anything.
                    if (string.IsNullOrWhiteSpace(constructCode))
                        return;
                    // Matching ignores case and surrounding spaces, so " c04" selects the C04 rule
                    // and takes 9 characters from index 5. Unknown codes leave the MID null.
                    switch (constructCode.Trim().ToUpperInvariant())
                    {
                        case "C01":
                            mid = b.Substring(17, 9);
                            break;
                        case "C02":
                        case "C03":
                            mid = b.Substring(13, 9);
                            break;
                        case "C04":
                            mid = b.Substring(5, 9);
                            break;
                        case "C05":
                            mid = b.Substring(17, 6);
                            break;
                        case "C06":
                        case "C07":
                            mid = b.Substring(13, 6);
                            break;
                        case "C08":
                        case "C09":
                            mid = b.Substring(5, 6);
                            break;
                        case "C10":
                            mid = b.Substring(5, 9);
                            break;
                    }
                    break;
            }

            if (mid != null)
            {
                if (mid.Length < 6)
                    mid = new string('0', 6 - mid.Length) + mid;
            }

            // `Contains` keeps both lists free of duplicates. Null or empty values are never
            // added.
            if (!string.IsNullOrEmpty(stid) && !Stids.Contains(stid))
                Stids.Add(stid);
            if (!string.IsNullOrEmpty(mid) && !Mids.Contains(mid))
                Mids.Add(mid);
        }
    }
    #endregion
}
