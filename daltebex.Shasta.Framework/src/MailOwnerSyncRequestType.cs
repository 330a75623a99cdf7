/*
 * Mail owner sync lookup kinds numbered from 1, so the default value 0 names no member.
 */
namespace daltebex.Shasta.Framework
{
    public enum MailOwnerSyncRequestType
    {
        MailOwnerByCRID = 1,
        MailOwnerByMID = 2,
        MailOwnerByNPA = 3
    }

}
