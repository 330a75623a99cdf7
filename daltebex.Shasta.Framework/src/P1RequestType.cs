/*
 * Request kinds 0 to 2, with Statement as the default.
 */
namespace daltebex.Shasta.Framework
{
    public enum P1RequestType
    {

        Statement = 0,
        DashboardCSV = 1,
        RegData = 2
    }
}
