using System;
using System.Collections.Generic;
using System.Linq;
using static daltebex.Shasta.Framework.Versioning;

namespace daltebex.Shasta.Framework
{
    /// <summary>
    /// Request for the billing entity (MO or CRM).
    /// </summary>
    /// <remarks>
    /// Versionable because of MOID-WWID
    /// </remarks>
    public class BillingEntityRequest
    {
        /// <summary>
        /// Entity Type to request
        /// </summary>
        public BillingEntityTypes EntityType { get; set; }
    }

    /// <summary>
    /// Response object which will be serialized back to client.
    /// </summary>
    /// <remarks>
    /// Versionable because of MOID-WWID
    /// </remarks>
    public class BillingEntityResponse
    {
        /// <summary>
        /// Type of Entity Found
        /// </summary>
        public BillingEntityTypes EntityType { get; set; }

        /// <summary>
        /// Mail Owner ID if MO or CRM Account ID if CRM
        /// </summary>
        public long PrimaryID { get; set; }

        /// <summary>
        /// Mail Owner.NameCompany or CRM.NameCompany
        /// </summary>
        public string NameEntity { get; set; }

        /// <summary>
        /// BillingAccount.CRMID
        /// </summary>
        public long CRMID { get; set; }

        /// <summary>
        /// BillingAccount.WWID
        /// </summary>
        public string WWID { get; set; }

        /// <summary>
        /// Requestor.RequestorID of the Salesperison account (if any)
        /// </summary>
        public long RequestorIDSalesPerson { get; set; }
    }

    /// <summary>
    /// Request object to retrieve billing cycle(s).
    /// </summary>
    public class BillingCycleRequest
    {
        /// <summary>
        /// Type of Entity to search for
        /// </summary>
        public BillingEntityTypes EntityType { get; set; }

        /// <summary>
        /// MO or CRM Primary ID value
        /// </summary>
        public long PrimaryID { get; set; }

        /// <summary>
        /// Retrieve only the current billing cycle
        /// </summary>
        public bool IsCurrentOnly { get; set; }

        /// <summary>
        /// Datetime used when searching for a date range.
        /// </summary>
        public DateTime? DateStart { get; set; }

        /// <summary>
        /// DateTime used when searching for a date range.
        /// </summary>
        public DateTime? DateEnd { get; set; }
    }

    /// <summary>
    /// Response object which will be serialized back to client.
    /// </summary>
    /// <remarks>
    /// Changes:
    ///     - DateStart and DateEnd changed from DateTime to DateTime? (C# nullable types)
    /// </remarks>
    public class BillingCycleResponse
    {
        /// <summary>
        /// Type of Entity Found
        /// </summary>
        public BillingEntityTypes EntityType { get; set; }

        /// <summary>
        /// MO or CRM Primary ID Value
        /// </summary>
        public long PrimaryID { get; set; }

        /// <summary>
        /// Mail Owner.NameCompany or CRM.NameCompany
        /// </summary>
        public string NameEntity { get; set; }

        /// <summary>
        /// One or more billing cycles for the entity
        /// </summary>
        public List<BillingCycle> Details { get; set; }

        /// <summary>
        /// Billing details.
        /// </summary>
        public BillingCycleResponse()
        {
            // Starts empty so an entity with no cycles returns an empty list, not null.
            this.Details = new List<BillingCycle>();
        }
    }

    /// <summary>
    /// Class representing a single versionable billing cycle.
    /// </summary>
    /// <remarks>
    /// Changes:
    ///     - DateStart and DateEnd changed from DateTime to DateTime? (C# nullable types)
    /// </remarks>
    public class BillingCycle
    {
        /// <summary>
        /// BillingAccount.BillingID
        /// </summary>
        public long BillingID { get; set; }

        /// <summary>
        /// BillingAccount.CRMID
        /// </summary>
        public long CRMID { get; set; }

        /// <summary>
        /// BillingAccount.WWID
        /// </summary>
        public string WWID { get; set; }

        /// <summary>
        /// Requestor.RequestorID of the Salesperison account (if any)
        /// </summary>
        public long RequestorIDSalesPerson { get; set; }

        /// <summary>
        /// BillingAccount.DateStart
        /// </summary>
        public DateTime? DateStart { get; set; }

        /// <summary>
        /// BillingAccount.DateEnd
        /// </summary>
        public DateTime? DateEnd { get; set; }

        /// <summary>
        /// BillingAccount.ThresholdDaysBeforeExpiration
        /// </summary>
        public int ThresholdDaysBeforeExpiration { get; set; }

        /// <summary>
        /// BillingAccount.TotalTransVolumePurchased
        /// </summary>
        public int TotalTransVolumePurchased { get; set; }

        /// <summary>
        /// BillingAccount.ThresholdPctTransVolumePurchased
        /// </summary>
        public int ThresholdPctTransVolumePurchased { get; set; }

        /// <summary>
        /// Total number of transactions that count toward cycle limitst for this company.
        /// </summary>
        public int TotalTransVolumeUsed { get; set; }

        /// <summary>
        /// Whether or not the billing cycle is finishing up and no new transactions will be placed on it.
        /// </summary>
        public bool IsFinal { get; set; }
    }

    /// <summary>
    /// Single level entity, deserialized by both CRM and MO Wizards for CRUD operations.
    /// </summary>
    public class BillingCycleCRUD
    {
        /// <summary>
        /// BillingAccount.BillingID to update or 0 for create
        /// </summary>
        public long BillingID { get; set; }

        /// <summary>
        /// Type of Entity to search for
        /// </summary>
        public BillingEntityTypes EntityType { get; set; }

        /// <summary>
        /// MO or CRM Primary ID value
        /// </summary>
        public long PrimaryID { get; set; }

        /// <summary>
        /// BillingAccount.CRMID
        /// </summary>
        public long CRMID { get; set; }

        /// <summary>
        /// BillingAccount.WWID
        /// </summary>
        public string WWID { get; set; }

        /// <summary>
        /// Requestor.RequestorID of the Salesperison account (if any)
        /// </summary>
        public long RequestorIDSalesPerson { get; set; }

        /// <summary>
        /// BillingAccount.DateStart
        /// </summary>
        public DateTime? DateStart { get; set; }

        /// <summary>
        /// BillingAccount.DateEnd
        /// </summary>
        public DateTime? DateEnd { get; set; }

        /// <summary>
        /// BillingAccount.ThresholdDaysBeforeExpiration
        /// </summary>
        public int ThresholdDaysBeforeExpiration { get; set; }

        /// <summary>
        /// BillingAccount.TotalTransVolumePurchased
        /// </summary>
        public int TotalTransVolumePurchased { get; set; }

        /// <summary>
        /// BillingAccount.ThresholdPctTransVolumePurchased
        /// </summary>
        public int ThresholdPctTransVolumePurchased { get; set; }
    }
    #region Sales Rep versions
    /// <summary>
    /// Model to display all requestors when updating requestor.
    /// </summary>
    public class SalesPersonResponse
    {
        /// <summary>
        /// (Requestor.RequestorID) - to update
        /// </summary>
        public long RequestorIDSalesPerson { get; set; }
        /// <summary>
        /// (Requestor.Name) - to display
        /// </summary>
        public string NameSalesPerson { get; set; }
    }
    #endregion

    /// <summary>
    /// Request to finish a billing cycle.
    /// </summary>
    public class BillingFinishBillingCycle
    {
        /// <summary>
        /// Type of Entity
        /// </summary>
        public BillingEntityTypes EntityType { get; set; }

        /// <summary>
        /// MO or CRM Primary ID value
        /// </summary>
        public long PrimaryID { get; set; }

        /// <summary>
        /// BillingAccount.BillingID
        /// </summary>
        public long BillingID { get; set; }

        /// <summary>
        /// BillingAccount.DateStart
        /// </summary>
        public DateTime? DateStart { get; set; }

        /// <summary>
        /// BillingAccount.DateEnd
        /// </summary>
        public DateTime? DateEnd { get; set; }
    }
}
