/*
 * Stored pair mapping a MailDatCode string to an InternalCode string.
 */
namespace daltebex.Shasta.Framework
{
    public interface IMDCategoryMap : IStorageEntity
    {
        string MailDatCode
        {
            get;
            set;
        }
        string InternalCode
        {
            get;
            set;
        }
    }
}
