/*
 * Contact record passed to and returned by the person methods of ICRMProvider: AddPerson,
 * GetPerson, UpdatePerson and FindPersonByEmail. CRMID is an int here, while GetPerson and
 * DeletePerson take the id as a string and the tag and mailing-list methods take it as an int.
 * Apart from CRMID and LeadSourceId, every field is a string, including scheduling values such as
 * When and DateTimeSchedule.
 */
namespace daltebex.Shasta.Framework
{
    public interface ICRMUser : ICRMEntity
    {
        int CRMID { get; set; }
        string Email { get; set; }
        string NameFirst { get; set; }
        string NameLast { get; set; }
        string PrimaryPhone { get; set; }
        string Company { get; set; }
        string JobTitle { get; set; }
        string Leadsource { get; set; }
        int LeadSourceId { get; set; }
        string StreetAddress1 { get; set; }
        string StreetAddress2 { get; set; }
        string City { get; set; }
        string State { get; set; }
        string PostalCode { get; set; }
        string CurrentDATMAILVersionNumber { get; set; }
        string When { get; set; }
        string TimeZone { get; set; }
        string DateTimeSchedule { get; set; }
        string Expertise { get; set; }
        string MailVolume { get; set; }
        string WhyRequest { get; set; }
        string OtherRequest { get; set; }
        string GenerateMDFiles { get; set; }
        string CurrentSoftare { get; set; }
        string OtherSoftware { get; set; }

    }
}
