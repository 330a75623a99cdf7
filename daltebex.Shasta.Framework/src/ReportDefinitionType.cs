/*
 * Report definition kinds, implicit from None at zero to 3.
 */
namespace daltebex.Shasta.Framework
{
    public enum ReportDefinitionType
    {
        None = 0,
        EDocsDefinition,
        MailOwnerDefinition,
        EDocsMailOwnerDefinition
    }


}
