/*
 * Stores one invitation awaiting confirmation: the invitee, the invitation key and type, the
 * inviting party, the role and application, and free-form extra data. New instances start in the
 * "WBInviteConfirmation" partition with a random row key.
 */
using System;
using daltebex.Shasta.Framework;

namespace daltebex.Shasta.Providers.TorroLio
{
    public class InviteConfirmEntity : IInviteConfirmEntity
    {
        #region Entity Framework Instrumentation

        [System.ComponentModel.DataAnnotations.Key]
        public string RowKey { get; set; }
        public string PartitionKey { get; set; }

        #endregion

        public InviteConfirmEntity()
        {
            PartitionKey = "WBInviteConfirmation";
            RowKey = System.Guid.NewGuid().ToString();
            // Status is kept as the enum member name, so every new invitation reads "Pending"
            // until a caller changes it.
            Status = InvitaionStatus.Pending.ToString();
        }
        #region IInviteConfirmEntity Members

        public string NameFirst { get; set; }
        public string Email { get; set; }
        /// <summary>
        /// InvitationKey is not generated here and stays Guid.Empty until assigned. It is separate
        /// from RowKey, which is already random.
        /// </summary>
        public Guid InvitationKey { get; set; }
        public string InvitationType { get; set; }
        public string Role { get; set; }
        public long InvitorID { get; set; }
        public long InvitorPersonID { get; set; }
        public DateTime DateTimeAdded { get; set; }
        public string Status { get; set; }
        public string NameMailer { get; set; }
        public string AccountID { get; set; }
        public string ApplicationName { get; set; }
        public string Locations { get; set; }

        public string MiscData { get; set; }
        public string JsonData { get; set; }
        #endregion
    }
}
