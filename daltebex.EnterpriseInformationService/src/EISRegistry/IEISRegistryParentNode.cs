/*
 * Gives a registry node access to its parent node.
 */
namespace daltebex.EnterpriseInformationService.EISRegistry
{
    public interface IEISRegistryParentNode
    {
        IEISRegistryNode ParentNode { get; }
    }
}
