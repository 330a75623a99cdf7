/*
 * Pairs a mailer ID and IMB type with ready-made SQL text for finding or deleting their
 * IMBMAssistant rows.
 */
using System;

namespace daltebex.DABOEF
{
    public class IMBMSetForDelete
    {
        public String MailerID { get; set; }
        public Int32 IType { get; set; }
        public bool IsDeferred { get; set; }
        public bool IsAdded { get; set; }
        public string ConcurrentProcessInfo { get; set; }
        public TimeSpan WaitingPeriodMin { get; set; }
        public string SqlSelectAssistantRow { get; set; }
        public string SqlDeleteAssistantRow { get; set; }

        public IMBMSetForDelete(string mailerID, Int32 imbType)
        {
            MailerID = mailerID;
            IType = imbType;
            IsDeferred = false;
            IsAdded = false;
            // Single quotes in the mailer ID are doubled to keep it inside the SQL literal, and a
            // null ID formats as empty text; the text starts at FROM so that a select list or
            // DELETE can be put in front of it.
            SqlSelectAssistantRow = String.Format("FROM [wbdb].[dbo].[IMBMAssistant] WHERE USPSMailerID = '{0}' AND IMBType = {1}", MailerID == null ? null : MailerID.Replace("'", "''"), IType);
            SqlDeleteAssistantRow = String.Format("DELETE {0}", SqlSelectAssistantRow);
        }
    }
}
