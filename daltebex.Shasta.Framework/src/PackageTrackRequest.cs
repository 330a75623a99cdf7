using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace daltebex.Shasta.Framework
{
    /// <summary>
    /// Tracking request for one company location. Packages are kept in a private list and exposed
    /// through the Items array.
    /// </summary>
    [Serializable]
    public class PackageTrackRequest
    {
        /// <summary>
        /// This field has no DataMember attribute; the contents travel through the Items property.
        /// </summary>
        private List<PackageItem> PkgItems;
        public PackageTrackRequest()
        {
            PkgItems = new List<PackageItem>();
        }
        public PackageTrackRequest(long cid, long clid, string wwId)
        {
            PkgItems = new List<PackageItem>();
            this.CompanyID = cid;
            this.CompanyLocID = clid;
            this.WWID = wwId;
        }

        public void AddPackage(PackageItem item)
        {
            PkgItems.Add(item);
        }
        /// <summary>
        /// Removes only the first package whose tracking number matches exactly. Does nothing if
        /// none match, so repeat numbers need repeat calls.
        /// </summary>
        public void RemovePackage(string TrackingNumber)
        {
            PackageItem item = PkgItems
                .Where(p => p.TrackingNumber == TrackingNumber)
                .FirstOrDefault();

            if (item != null)
                this.PkgItems.Remove(item);
        }
        /// <summary>
        /// Empties the list in place; Clear() would do the same.
        /// </summary>
        public void ClearPackages()
        {
            this.PkgItems.RemoveRange(0, PkgItems.Count());
        }

        [DataMember]
        public long CompanyID { get; set; }
        [DataMember]
        public long CompanyLocID { get; set; }
        [DataMember]
        public string WWID { get; set; }

        [DataMember]
        public string TrackingFromEMail { get; set; }

        /// <summary>
        /// Each get returns a new array, so changing the returned array does not change the
        /// request; use AddPackage or RemovePackage.
        /// </summary>
        [DataMember]
        public PackageItem[] Items
        {
            get { return PkgItems.ToArray(); }
            // Assigning null throws ArgumentNullException from ToList, so a serializer that writes
            // a null Items will fail here.
            set { this.PkgItems = value.ToList(); }
        }
    }

    /// <summary>
    /// Package Item
    /// </summary>
    [Serializable]
    public class PackageItem
    {
        /// <summary>
        /// New packages start as trackable, valid, not void and not finished tracking, so a package
        /// not yet checked is tracked by default.
        /// </summary>
        public PackageItem()
        {
            this.IsTrackable = true;
            this.IsVoid = false;
            this.IsPackageValid = true;
            this.IsTrackingComplete = false;
        }

        /// <summary>
        /// Package ID
        /// </summary>
        [DataMember]
        public long PackageID { get; set; }

        [DataMember]
        public long SourcePackageID { get; set; }

        /// <summary>
        /// Product ID
        /// </summary>
        [DataMember]
        public int ProductID { get; set; }

        /// <summary>
        /// Mail Shift Date and Time of Package
        /// </summary>
        [DataMember]
        public DateTime DateTimeShip { get; set; }

        /// <summary>
        /// Origin ZipCode
        /// </summary>
        [DataMember]
        public string OriginZipCode { get; set; }

        /// <summary>
        /// Delivery Name
        /// </summary>
        [DataMember]
        public string DeliveryName { get; set; }

        /// <summary>
        /// Destination Country
        /// </summary>
        [DataMember]
        public string DeliveryCountryCode { get; set; }

        /// <summary>
        /// Destination ZipCode
        /// </summary>
        [DataMember]
        public string DeliveryZipCode { get; set; }

        [DataMember]
        public string DeliveryEmailAddress { get; set; }
        /// <summary>
        /// Mail-DAT OrderNumber
        /// </summary>
        [DataMember]
        public string OrderNumber { get; set; }

        /// <summary>
        /// Is This Package Trackable?
        /// </summary>
        [DataMember]
        public bool IsTrackable { get; set; }

        /// <summary>
        /// Final Tracking Number
        /// </summary>
        [DataMember]
        public string TrackingNumber { get; set; }

        /// <summary>
        /// Is Package Voided
        /// </summary>
        [DataMember]
        public bool IsVoid { get; set; }

        /// <summary>
        /// Date/Time of Package Was Voided
        /// </summary>
        [DataMember]
        public DateTime DateTimeVoid { get; set; }

        /// <summary>
        /// Provider
        /// </summary>
        [DataMember]
        public string ProviderName { get; set; }

        /// <summary>
        /// Carrier
        /// </summary>
        [DataMember]
        public string CarrierName { get; set; }

        /// <summary>
        /// Service Level
        /// </summary>
        [DataMember]
        public string ServiceLevel { get; set; }

        /// <summary>
        /// Shape
        /// </summary>
        [DataMember]
        public string Shape { get; set; }

        /// <summary>
        /// Direct Mail Job ID
        /// </summary>
        [DataMember]
        public string DMJobID { get; set; }

        /// <summary>
        /// Direct Mail Job ID, Displayed Number
        /// </summary>
        [DataMember]
        public string DMJobNumber { get; set; }

        /// <summary>
        /// Manifest ID
        /// </summary>
        [DataMember]
        public string ManifestID { get; set; }

        /// <summary>
        /// USPS Postage Amount of Package
        /// </summary>
        [DataMember]
        public float PostageAmt { get; set; }

        /// <summary>
        /// Fee Amount of Package
        /// </summary>
        [DataMember]
        public float FeeAmt { get; set; }

        /// <summary>
        /// Total Amount of Package
        /// </summary>
        [DataMember]
        public float TotalPostageAmt { get; set; }

        /// <summary>
        /// Is Package Valid
        /// </summary>
        [DataMember]
        public bool IsPackageValid { get; set; }

        /// <summary>
        /// When Should MIS/OpsSrv Poll the Package for Tracking Updates
        /// </summary>
        [DataMember]
        public DateTime DateTimeNextPoll { get; set; }

        /// <summary>
        /// When Was this Package Created
        /// </summary>
        [DataMember]
        public DateTime DateTimeCreated { get; set; }

        /// <summary>
        /// Invoice
        /// </summary>
        [DataMember]
        public string Invoice { get; set; }

        /// <summary>
        /// EasyPost Reference
        /// </summary>
        [DataMember]
        public string Reference { get; set; }

        /// <summary>
        /// Is Tracking Complete and Package has reached a final End Status
        /// </summary>
        [DataMember]
        public bool IsTrackingComplete { get; set; }

        /// <summary>
        /// Mail Owner or Associate
        /// </summary>
        [DataMember]
        public string WWID { get; set; }

        /// <summary>
        /// Recipient FirstName
        /// </summary>
        [DataMember]
        public string RecipientFirstName { get; set; }

        /// <summary>
        /// Recipient LastName
        /// </summary>
        [DataMember]
        public string RecipientLastName { get; set; }

        /// <summary>
        /// Recipient CompanyName
        /// </summary>
        [DataMember]
        public string RecipientCompanyName { get; set; }

        /// <summary>
        /// Mail Owner Company Name
        /// </summary>
        [DataMember]
        public string TrackingFromName { get; set; }
        
        [DataMember]
        public string TrackingFromEMail { get; set; }

        /// <summary>
        /// Length
        /// </summary>
        [DataMember]
        public decimal Length { get; set; }

        /// <summary>
        /// Width
        /// </summary>
        [DataMember]
        public decimal Width { get; set; }

        /// <summary>
        /// Height
        /// </summary>
        [DataMember]
        public decimal Height { get; set; }

        /// <summary>
        /// Weight
        /// </summary>
        [DataMember]
        public decimal Weight { get; set; }

        /// <summary>
        /// Import batch id.
        /// </summary>
        [DataMember]
        public int ImportBatchID { get; set; }

        /// <summary>
        /// ExtraService
        /// </summary>
        [DataMember]
        public string ExtraService { get; set; }

        /// <summary>
        /// Whether the label has been printed.
        /// </summary>
        [DataMember]
        public bool IsPrinted { get; set; }

        /// <summary>
        /// Whether the package has been held by Ops.
        /// </summary>
        [DataMember]
        public bool IsHeld { get; set; }

        /// <summary>
        /// Batch number from Maildat import.
        /// </summary>
        [DataMember]
        public string BatchNumber { get; set; }

        /// <summary>
        /// Zone
        /// </summary>
        [DataMember]
        public long Zone { get; set; }

        /// <summary>
        /// Recipient FullAddressLine1
        /// </summary>
        [DataMember]
        public string RecipientAddressLine1 { get; set; }

        /// <summary>
        /// Recipient FullAddressLine2
        /// </summary>
        [DataMember]
        public string RecipientAddressLine2 { get; set; }

        /// <summary>
        /// Recipient FullAddressLine3
        /// </summary>
        [DataMember]
        public string RecipientAddressLine3 { get; set; }

        /// <summary>
        /// Recipient FullAddressLine4
        /// </summary>
        [DataMember]
        public string RecipientAddressLine4 { get; set; }

        /// <summary>
        /// Recipient City
        /// </summary>
        [DataMember]
        public string RecipientCity { get; set; }

        /// <summary>
        /// Recipient State
        /// </summary>
        [DataMember]
        public string RecipientState { get; set; }

        /// <summary>
        /// API Key used to create insurance in EP
        /// </summary>
        [DataMember]
        public string EpApiKey { get; set; }

        [DataMember]
        public PackageTrackItem[] TrackItems { get; set; }

        [DataMember]
        public long MailOwnerID { get; set; }
        [DataMember]
        public long MailOwnerLocID { get; set; }
    }

    [Serializable]
    public class PackageTrackItem
    {
        [DataMember]
        public long PackageTrackingID { get; set; }
        [DataMember]
        public long PackageID { get; set; }
        [DataMember]
        public DateTime DateTimeEvent { get; set; }
        [DataMember]
        public string EventStatus { get; set; }
        [DataMember]
        public string EventStatusCategory { get; set; }
        [DataMember]
        public string EventSummary { get; set; }
        [DataMember]
        public DateTime DateTimeCreated { get; set; }
    }

    #region Tracking DB Schema V2.0
    /// <summary> 
    /// Description: Request model for the end tracking in data reporting. This model is utilized in the Web UI.  
    /// </summary> 
    public class PackageTrackingReport
    {
        public long LocationID { get; set; }
        public long CompanyId { get; set; }
        public long CompanyLocId { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        /// <summary>
        /// Tracking Number
        /// </summary>
        public string TrackingNumber { get; set; }
        /// <summary>
        /// Destination  Zip Code
        /// </summary>
        public string ZipCode { get; set; }
        /// <summary>
        /// Dropdown List of Carrier Options 
        /// </summary>
        public string Carrier { get; set; }
        public string LastEvent { get; set; }
        public string LastEventStatus { get; set; }
        /// <summary>
        /// The invoice ID assigned to this package from an e-commerce application.
        /// </summary>
        public string Invoice { get; set; }
        /// <summary>
        /// The order number assigned to this package from an e-commerce application.
        /// </summary>
        public string OrderNumber { get; set; }
        /// <summary>
        /// Reference to internal records of keying transactions within Mail-DAT that
        /// can be utilized by tracking and reporting. 
        /// </summary>
        public string Reference { get; set; }
        /// <summary>
        /// The Recipient/Address Associate Account Number in Mail-dat. CompanyName Tha Maps to Account 
        /// Name in Mail-DAT.
        /// </summary>
        public string RecipientCompanyName { get; set; }
        /// <summary>
        /// The Product ID can be utilized for grouping tracking records and then reporting results 
        /// for direct marketing tracking process only. 
        /// </summary>
        public int ProductID { get; set; }
    }
    #endregion

    /// <summary> 
    /// Description: Request model for StatMessage
    /// </summary> 
    public class StatMessage
    {
        /// <summary> Indicates the id of the mail owner </summary>
        public long OrgID { get; set; }
        /// <summary> Indicates the location id of the mail owner </summary>
        public long OrgLocID { get; set; }
        /// <summary> Indicates the Account Representative </summary>
        public string WWID { get; set; }
        /// <summary> Indicates the blob name </summary>
        public string BlobName { get; set; }
    }
}
