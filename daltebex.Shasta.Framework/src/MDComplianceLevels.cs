/*
 * Compliance levels numbered 0 to 4, matching MDImportComplianceLevels member by member.
 */
namespace daltebex.Shasta.Framework
{
    public enum MDComplianceLevels
    {
        None = 0,
        ReferentialIntegrity = 1,
        FieldLevel = 2,
        IdeAllianceConformance = 3,
        PostalOne = 4
    }

}
