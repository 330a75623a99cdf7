/*
 * Reports how many items a container holds and returns either their names or the items themselves.
 */
using System.Collections.Generic;

namespace daltebex.EnterpriseInformationService.EISRegistry
{
   public interface IEISRegistryItemContainer
    {
        int ItemsCount { get; }
        ICollection<string> GetItemNames();
        ICollection<EISRegistryItemBase> GetItems();
    }
}
