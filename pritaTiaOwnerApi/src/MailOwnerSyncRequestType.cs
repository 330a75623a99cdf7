/*
 * ToDto parses these by name; AllMailOwners triggers a full refresh, the others single lookups.
 */
namespace pritaTiaOwnerApi
{
    public enum MailOwnerSyncRequestType
    {
        MailOwnerByCRID = 1,
        MailOwnerByMID = 2,
        MailOwnerByNPA = 3,
        AllMailOwners = 4
    }
}
