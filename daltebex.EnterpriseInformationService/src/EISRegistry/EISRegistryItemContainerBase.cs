using System.Collections.Generic;

namespace daltebex.EnterpriseInformationService.EISRegistry
{
    /// <summary>
    /// Represents a base class of container to store object saving in EIS Registry.
    /// </summary>
    [System.Serializable]
    public abstract class EISRegistryItemContainerBase : EISRegistryItemBase,
        IEISRegistryItemContainer
    {
        /// <summary>
        /// Keys are field names, or dotted paths such as "inner.field" for nested fields; a later
        /// write to the same key replaces the earlier item.
        /// </summary>
        protected Dictionary<string, EISRegistryItemBase> m_Fields;
        /// <summary>
        /// Initializes a new instance of the EISRegistryItemContainerBase class.
        /// </summary>
        /// <param name="itemName">Name of item.</param>
        /// <param name="parentNode">Parent node which this item belongs to.</param>
        public EISRegistryItemContainerBase(string itemName,
            IEISRegistryNode parentNode)
            : base(itemName, parentNode)
        {
            m_Fields = new Dictionary<string, EISRegistryItemBase>();
        }

        /// <summary>
        /// Returns counter of EIS registry items, encapsulated by current container.
        /// </summary>
        public int ItemsCount
        {
            get { return m_Fields.Count; }
        }

        /// <summary>
        /// Returns a list of item names, encapsulated by current container.
        /// </summary>
        public ICollection<string> GetItemNames()
        {
            // The key and value collections are live views of the dictionary, so they change when
            // the container is refilled.
            return m_Fields.Keys;
        }

        /// <summary>
        /// Returns a list of items, encapsulated by current container.
        /// </summary>
        public ICollection<EISRegistryItemBase> GetItems()
        {
            return m_Fields.Values;
        }

        /// <summary>
        /// It will fill container data for current object save in EIS registry.
        /// </summary>
        /// <param name="parentName">Name of current field,which will be amended to the container item.</param>
        /// <param name="parent">Object which is necessary to save in EISregistry</param>
        protected abstract void FillDataFromContainer(string parentName, object parent);

        /// <summary>
        /// Assigns new field registry item to m_Fields.
        /// </summary>
        /// <param name="fieldName">Field name.</param>
        /// <param name="field">Field item.</param>
        internal void SetField(string fieldName, EISRegistryItemBase field)
        {
            // The indexer adds or overwrites; a duplicate name replaces the existing item and
            // never throws.
            m_Fields[fieldName] = field;
        }

        /// <summary>
        /// FillsContainerFromList
        /// </summary>
        internal abstract void FillContainerFromList(object TContainer);
    }
}
