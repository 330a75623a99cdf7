using System;

namespace daltebex.EnterpriseInformationService.EISRegistry
{
	/// <summary>
	/// Represens an EIS Registry item for string value
	/// </summary>
    [Serializable]
    public sealed class EISRegistryItemString : EISRegistryItemBase
    {
        /// <summary>
        /// Gets or sets value for current string item.
        /// </summary>
        public string Value
        {
            get
            {
                // Returns null if the stored object is not a string.
                return m_Value as string;
            }
            set
            {
                this.m_Value = value;
            }
        }

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the EISRegistryItemString class.
        /// </summary>
        /// <param name="itemName">Name of item.</param>
        /// <param name="value">The value of string item.</param>
        /// <param name="parentNode">Parent node which this item belongs to.</param>
        public EISRegistryItemString(string itemName, string value,
            IEISRegistryNode parentNode)
            : base(itemName, parentNode)
        {
            this.m_Value = value;
        }
        #endregion

        /// <summary>
        /// Overload implementation and return full type name of 
        /// the System.String
        /// </summary>
        public override string TypeName
        {
            // The type name is always System.String, whatever the item holds.
            get { return typeof(System.String).FullName; }
        }
        /// <summary>
        /// Overload implementation and and return fully type name, 
        /// including the name of the declaring type, 
        /// of the System.String
        /// </summary>
        public override string AssemblyQualifiedName
        {
            get { return typeof(System.String).AssemblyQualifiedName; }
        }
    }
}
