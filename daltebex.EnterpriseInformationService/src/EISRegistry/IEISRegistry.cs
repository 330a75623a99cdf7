/*
 * Entry point to a tree of registry nodes. It offers fixed top nodes such as Global, Products and
 * Services, lookup by name or by product, the current product's node, and explicit save and load
 * of the registry.
 */
namespace daltebex.EnterpriseInformationService.EISRegistry
{
    public interface IEISRegistry
    {
        IEISRegistryNode Global { get; }
        IEISRegistryNode Products { get; }
        IEISRegistryNode EISRoot { get; }
        IEISRegistryNode Services { get; }
        IEISRegistryNode DalteBex { get; }

        IEISRegistryNode GetNodeByName(string nodeName);
        IEISRegistryNode GetProductSubNode(daltebex.CommonX.ProductManager.ProductManager.ProductIDs productCode);

        IEISRegistryNode CurrentProductNode { get; }
        void RegistrySave();
        void RegistryLoad();
    }
}
