/*
 * Statement kinds 0 to 4; RegData is 3 here but 2 in P1RequestType.
 */
namespace daltebex.Shasta.Framework
{
    public enum P1StatementType
    {
        FIN = 0,
        UPD = 1,
        DashboardResult = 2,
        RegData = 3,
        MailingAcceptance = 4
    }


}
