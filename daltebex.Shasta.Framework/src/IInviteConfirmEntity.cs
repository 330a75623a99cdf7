using System;
namespace daltebex.Shasta.Framework
{
    /// <summary>
    /// Stored invitation. InvitationKey identifies the invitation, and Status tracks its progress.
    /// </summary>
    public interface IInviteConfirmEntity : IStorageEntity
    {
        String NameFirst { get; set; }
        String Email { get; set; }
        Guid InvitationKey { get; set; }
        String InvitationType { get; set; }
        String Role { get; set; }
        long InvitorID { get; set; }
        long InvitorPersonID { get; set; }
        DateTime DateTimeAdded { get; set; }
        String Status { get; set; }
        String NameMailer { get; set; }
        String AccountID { get; set; }
        String ApplicationName { get; set; }
        /// <summary>
        /// Locations is a single string rather than a list.
        /// </summary>
        String Locations { get; set; }

        /// <summary>
        /// Json string representing how the permissions are based on the below pattern.
        /// [{
        ///     "Id": 1, // Id of the Application
        ///     "Name": "LOQL", // Overwrite the default Application Name
        ///     "Roles": ["Everyone"] // In future this is for specific role of the User within Application but for now leave it as Everyone
        /// }, {
        ///     "Id": 2,
        ///     "Roles": ["Body"],
        ///     "Name": "Mailings Admin",
        /// }, {
        ///     "Id": 15, // On-Shore Payroll
        ///     "Name": "On-Shore Payroll",
        ///     "Roles": ["Everyone"]
        /// }, {
        ///     "Id": 17, // Off-Shore Payroll
        ///     "Name": "Off-Shore Payroll",
        ///     "Roles": ["Everyone"]
        /// }]
        /// </summary>
        string MiscData { get; set; }
        /// <summary>
        /// JsonData is a second free-form JSON string, separate from MiscData.
        /// </summary>
        string JsonData { get; set; }
    }
}
