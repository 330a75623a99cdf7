using System;

namespace daltebex.EnterpriseInformationService.EISRegistry
{
	/// <summary>
	/// Represents an EIS Registry item for value type parameter
	/// </summary>
    [Serializable]
    public sealed class EISRegistryItemValue<TItem> : EISRegistryItemBase
    {
        /// <summary>
        /// Gets or sets value for current value item.
        /// </summary>
        public TItem Value
        {
            get
            {
                // This unboxes the stored object, so it throws InvalidCastException if m_Value
                // holds any other type, including the default plain object.
                return (TItem)this.m_Value;
            }
            set
            {
                this.m_Value = value;
            }
        }

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the EISRegistryItemValue class.
        /// Value parameter of current type initialize the item.
        /// </summary>
        /// <param name="itemName">Name of item.</param>
        /// <param name="value">The value of item.</param>
        /// <param name="parentNode">Parent node which this item belongs to.</param>
        public EISRegistryItemValue(string itemName, TItem value,
            IEISRegistryNode parentNode)
            : base(itemName, parentNode)
        {
            m_Value = value;
        }
        #endregion

        /// <summary>
        /// Overload implementation and return full type TItem parameter.
        /// </summary>
        public override string TypeName
        {
            // For a generic item, TypeName depends on TItem, so items of the same name and path
            // but different TItem are unequal.
            get { return typeof(TItem).FullName; }
        }
        /// <summary>
        /// Overload implementation and return fully type name, 
        /// including the name of the declaring type of TItem parameter.
        /// </summary>
        public override string AssemblyQualifiedName
        {
            get { return typeof(TItem).AssemblyQualifiedName; }
        }
    }
}
