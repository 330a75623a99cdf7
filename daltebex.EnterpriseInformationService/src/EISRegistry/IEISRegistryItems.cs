/*
 * Item lookup across the registry: all items, the items of a node given by name or by reference,
 * and one named item within a node.
 */
using System.Collections.Generic;

namespace daltebex.EnterpriseInformationService.EISRegistry
{
    public interface IEISRegistryItems
    {
        ICollection<EISRegistryItemBase> GetItems();
        ICollection<EISRegistryItemBase> GetItems(string nodeName);
        ICollection<EISRegistryItemBase> GetItems(IEISRegistryNode node);
        EISRegistryItemBase GetItem(string itemName, IEISRegistryNode node);
    }
}
