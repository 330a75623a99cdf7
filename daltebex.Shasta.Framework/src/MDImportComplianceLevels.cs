/*
 * Import compliance levels 0 to 4; casting MDComplianceLevels.FieldLevel (2) gives
 * FieldLevelValidation.
 */
namespace daltebex.Shasta.Framework
{
    public enum MDImportComplianceLevels
    {
        None = 0,
        ReferentialIntegrityOnly = 1,
        FieldLevelValidation = 2,
        IDEAllianceConformanceTesting = 3,
        PostalOneLevelTesting = 4
    }

}
