/*
 * Holds one support ticket's fields as filled by callers or JSON, with preset status, group, type,
 * issue, severity and portal visibility.
 */
using System;

namespace daltebex.DABOEF.TSApi
{
    [Serializable]
    public class Ticket
    {

        /// <summary>
        /// Json.NET calls this parameterless constructor before setting properties, so any of these
        /// fields absent from the JSON keep the values assigned here.
        /// </summary>
        public Ticket()
        {
            TicketStatusID = "268430";
            GroupName = "Technical Support";
            TicketTypeName = "Support";
            SupportIssue = "Support/Troubleshooting";
            IsVisibleOnPortal = true;
            Severity = "Normal";
        }
        public string Name { get; set; }
        public string TicketStatusID { get; set; }
        public string GroupName { get; set; }
        public string CompanyName { get; set; }
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public string ContactEMail { get; set; }
        public string PhoneNumber { get; set; }
        public string ProductName { get; set; }
        public string ReportedVersion { get; set; }
        public string RegCode { get; set; }
        public string ProgramFolder { get; set; }
        public string DataFolder { get; set; }
        public string StatementFolder { get; set; }
        /// <summary>
        /// May carry {wbi:attachmentN} placeholders that CreateTicket replaces with download links;
        /// later overwritten with the full HTML mail body.
        /// </summary>
        public string Description { get; set; }
        public string TicketTypeName { get; set; }
        public string SupportIssue { get; set; }
        public string Severity { get; set; }
        public bool IsVisibleOnPortal { get; set; }
    }
}
