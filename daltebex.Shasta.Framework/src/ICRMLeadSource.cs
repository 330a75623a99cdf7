/*
 * Describes a lead source as ICRMProvider.GetLeadSource returns it, with a StartDate to EndDate
 * range and an integer category id. CostPerLead and Status are held as strings rather than numeric
 * or enum types.
 */
using System;

namespace daltebex.Shasta.Framework
{
    public interface ICRMLeadSource : ICRMEntity
    {
        int Id { get; set; }
        string Name { get; set; }
        string Description { get; set; }
        DateTime StartDate { get; set; }
        DateTime EndDate { get; set; }
        string CostPerLead { get; set; }
        string Vendor { get; set; }
        string Medium { get; set; }
        string Message { get; set; }
        int LeadSourceCategoryId { get; set; }
        string Status { get; set; }
    }
}
