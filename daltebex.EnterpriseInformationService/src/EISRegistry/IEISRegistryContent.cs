/*
 * Typed value storage for one registry node, keyed by name. Structs go through GetItem and
 * SetItem, strings through their own methods, and reference types through GetClass and SetClass;
 * the getters can take a default.
 */
using System.Collections.Generic;
namespace daltebex.EnterpriseInformationService.EISRegistry
{
    public interface IEISRegistryContent
    {
        void DeleteItem(string itemName);
        void DeleteAllItems();
        /// <summary>
        /// The class overloads require a parameterless constructor (new()). The struct and class
        /// constraints keep value types and reference types on separate methods, and one GetClass
        /// overload takes no default.
        /// </summary>
        TContainer GetClass<TContainer>(string valueName, TContainer defaultItem)
            where TContainer : class, new();
        TContainer GetClass<TContainer>(string valueItem)
            where TContainer : class, new();
        TItem GetItem<TItem>(string valueName, TItem defaultItem)
            where TItem : struct;
        string GetStringItem(string valueName, string defaultItem);
        ICollection<string> GetItemNames();
        void SetClass<TContainer>(string valueName, TContainer instance)
            where TContainer : class, new();
        void SetItem<TItem>(string valueName, TItem value)
            where TItem : struct;
        void SetStringItem(string valueName, string value);
        int ItemsCount { get; }
    }
}
