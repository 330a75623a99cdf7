/*
 * Defines the lead record that ICRMProvider returns from GetLead and UpdateNewLead and accepts in
 * AddLead. Besides its own Id, it holds integer references to a contact, affiliate, user, stage
 * and status. It also holds projected revenue as a low and high pair of doubles, plus created and
 * updated timestamps with creator and last-updater ids.
 */
using System;
namespace daltebex.Shasta.Framework
{
    public interface ICRMLead : ICRMEntity
    {
        int Id { get; set; }
        
        string Name { get; set; }
        
        int ContactId { get; set; }

        int AffiliateId { get; set; }

        int UserId { get; set; }

        int StageId { get; set; }

        int StatusId { get; set; }

        string LeadSource { get; set; }

        string Objection { get; set; }

        double ProjectedRevenueLow { get; set; }

        double ProjectedRevenueHigh { get; set; }

        string Notes { get; set; }

        DateTime DateTimeCreated { get; set; }

        DateTime DateTimeUpdated { get; set; }
        
        int LastUpdatedBy { get; set; }
        
        int CreatedBy { get; set; }

        DateTime EstimatedCloseDate { get; set; }

        DateTime NextActionDate { get; set; }

        string NextActionNotes { get; set; }
    }
}
