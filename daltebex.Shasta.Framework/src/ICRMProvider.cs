using System;
using System.ComponentModel.Composition;

namespace daltebex.Shasta.Framework
{
    /// <summary>
    /// Represents a contract for providers that implement Customer Resource Mangement (i.e HubSpot)
    /// </summary>    
    /// <seealso cref="daltebex.Shasta.Framework.IProvider" />
    [InheritedExport]
    public interface ICRMProvider : IProvider
    {
        /// <summary>
        /// Get an instance of the ICRMEntity
        /// </summary>
        /// <typeparam name="T">reflected type of the desired instance</typeparam>
        /// <returns>ICRMEntity</returns>
        ICRMEntity CrmFactory<T>() where T : ICRMEntity;

        /// <summary>
        /// Adds the a contact/person
        /// </summary>
        /// <param name="person">The person.</param>
        /// <returns>CRMId value</returns>
        int AddPerson(ICRMUser person);

        /// <summary>
        /// Gets the contact/user
        /// </summary>
        /// <param name="crmId">The unique automatic generated crmId value.</param>
        /// <returns>ICRMUser</returns>
        ICRMUser GetPerson(string crmId);

        /// <summary>
        /// Updates the contact person
        /// </summary>
        /// <param name="person">The person.</param>
        void UpdatePerson(ICRMUser person);

        /// <summary>
        /// Finds the person information
        /// </summary>
        /// <param name="email">The email.</param>
        /// <returns>ICRMUser</returns>
        ICRMUser FindPersonByEmail(string email);

        /// <summary>
        /// Deletes the person.
        /// </summary>
        /// <param name="crmId">The unique automatic generated crmId value.</param>
        /// <returns>boolean value</returns>
        bool DeletePerson(string crmId);

        /// <summary>
        /// Get the current tags assigned to the given person
        /// </summary>
        /// <param name="crmId">The unique automatic generated crmId value.</param>
        /// <returns>int array</returns>
        int[] GetUserTags(int crmId);

        /// <summary>
        /// Adds the given user to the supplied mailing list
        /// </summary>
        /// <param name="crmId">The unique automatic generated crmId value.</param>
        /// <param name="listId">The unique mailing list identifier.</param>
        void AddToMailingList(int crmId, String listId);

        /// <summary>
        /// Pauses the mailing list.
        /// </summary>
        /// <param name="crmId">The unique automatic generated crmId value.</param>
        /// <param name="listId">The unique mailing list identifier.</param>
        void PauseMailingList(int crmId, String listId);

        /// <summary>
        /// Removes the person from the given mailing list.
        /// </summary>
        /// <param name="crmId">The unique automatic generated crmId value.</param>
        /// <param name="listId">The unique mailing list identifier.</param>
        void RemoveFromMailingList(int crmId, String listId);

        /// <summary>
        /// Sends an email directly to the given user
        /// </summary>
        /// <param name="crmId">The unique automatic generated crmId value.</param>
        /// <param name="emailId">The email identifier.</param>
        void SendEmail(int crmId, String emailId);

        /// <summary>
        /// Adds the tag.
        /// </summary>
        /// <typeparam name="T">generic type</typeparam>
        /// <param name="tagDescription">The description of the new tag.</param>
        /// <returns>generic type</returns>
        T AddTag<T>(String tagDescription);

        /// <summary>
        /// Updates the tag.
        /// </summary>
        /// <typeparam name="T">generic type</typeparam>
        /// <param name="tagKey">The tag key.</param>
        /// <returns>boolean value</returns>
        bool UpdateTag<T>(T tagKey);

        /// <summary>
        /// Deletes the tag.
        /// </summary>
        /// <typeparam name="T">generic type</typeparam>
        /// <param name="tagKey">The tag key.</param>
        /// <returns>boolean value</returns>
        bool DeleteTag<T>(T tagKey);

        /// <summary>
        /// Adds the tag to person.
        /// </summary>
        /// <param name="crmId">The unique automatic generated crmId value.</param>
        /// <param name="tagid">The tagid.</param>
        void AddTagToPerson(int crmId, String tagid);

        /// <summary>
        /// Removes the tag from person.
        /// </summary>
        /// <param name="crmId">The unique automatic generated crmId value.</param>
        /// <param name="tagid">The tagid.</param>
        void RemoveTagFromPerson(int crmId, String tagid);

        /// <summary>
        /// Gets the lead source
        /// </summary>
        /// <param name="leadSourceId">The identifier.</param>
        /// <returns>ICRMLeadSource</returns>
        ICRMLeadSource GetLeadSource(Int32 leadSourceId);

        /// <summary>
        /// Gets the tag
        /// </summary>
        /// <param name="tagId">The identifier.</param>
        /// <returns>ICRMTag</returns>
        ICRMTag GetTag(String tagId);

        /// <summary>
        /// Gets the lead
        /// </summary>
        /// <param name="leadId">The lead identifier.</param>
        /// <returns>ICRMLead</returns>
        ICRMLead GetLead(string leadId);

        /// <summary>
        /// Updates the new lead.
        /// </summary>
        /// <param name="contactId">The contact identifier.</param>
        /// <param name="nextActionNotes">The next action notes.</param>
        /// <returns>ICRMLead</returns>
        ICRMLead UpdateNewLead(Int32 contactId, string nextActionNotes);

        /// <summary>
        /// Adds the lead.
        /// </summary>
        /// <param name="lead">The lead.</param>
        void AddLead(ICRMLead lead);

        /// <summary>
        /// Gets the action sets
        /// </summary>
        /// <param name="actionSetId">The action set identifier.</param>
        /// <returns>ICRMActionSet</returns>
        ICRMActionSet GetActionSet(Int32 actionSetId);

        /// <summary>
        /// Runs the action set.
        /// </summary>
        /// <param name="crmId">The unique automatic generated crmId value.</param>
        /// <param name="actionSetId">The action set identifier.</param>
        /// <returns>list of results</returns>
        String[] RunActionSet(Int32 crmId, Int32 actionSetId);
    }
}
