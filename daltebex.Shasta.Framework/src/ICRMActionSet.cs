/*
 * CRM action set shape extending ICRMEntity; user visibility is a string.
 */
namespace daltebex.Shasta.Framework
{
    public interface ICRMActionSet : ICRMEntity
    {
        int Id { get; set; }
        string Name { get; set; }
        string VisibleToTheseUsers { get; set; }
    }//ICRMActionSet
}
