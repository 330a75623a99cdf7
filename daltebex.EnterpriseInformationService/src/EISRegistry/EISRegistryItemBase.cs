using System;
using System.Globalization;
using System.IO;
using daltebex.CommonX;

namespace daltebex.EnterpriseInformationService.EISRegistry
{
    /// <summary>
    /// Represents a base class of an EIS Registry item.
    /// </summary>
    [Serializable]
    public abstract class EISRegistryItemBase : MarshalByRefObject, IEISRegistryParentNode
    {
        /// <summary>
        /// Gets the value of this item.
        /// </summary>
        /// <returns>object, the value of this item</returns>
        public object GetValue()
        {
            // Returns the stored object as is; for value items this is the boxed value, so callers
            // cast or call ToString on it.
            return m_Value;
        }

        /// <summary>
        /// The value of item is stored here
        /// </summary>
        protected object m_Value = new object();
        /// <summary>
        /// The descendents of EIS Registry Item must return 
        /// full name type of value in m_Value field.
        /// </summary>
        public abstract string TypeName { get; }
        /// <summary>
        /// The descendents of EIS Registry Item must return 
        /// fully type name, including the name of the declaring type 
        /// of value in m_Value field.
        /// </summary>
        public abstract string AssemblyQualifiedName { get; }

        /// <summary>
        /// Returns the name of item.
        /// </summary>
        public string Name
        {
            get { return this.m_ItemName; }
        }
        private string m_ItemName = string.Empty;
        /// <summary>
        /// Gets the path to this item in EIS registry.
        /// </summary>
        public string ItemPath
        {
            get { return m_ItemPath; }
            internal set
            {
                // The path may be replaced after construction, but never with null or an empty
                // string.
                Guard.ArgumentNotNullOrEmptyString(value, "The path of item.");
                m_ItemPath = value;
            }
        }
        /// <summary>
        /// Contains the path to this item in EIS registry.
        /// </summary>
        protected string m_ItemPath;

        /// <summary>
        /// Returns value parameter which identifies whether this item was serialized from the class or from enum.
        /// </summary>
        public bool ClassField
        {
            get { return m_FieldOfClass; }
            internal set { m_FieldOfClass = value; }
        }
        /// <summary>
        /// Contains the value of ClassField.
        /// </summary>
        protected bool m_FieldOfClass;
        /// <summary>
        /// Gets value parameter which identifies whether this item was serialized from enum.
        /// </summary>
        public bool IsEnum
        {
            get { return this.m_IsEnum; }
            internal set { this.m_IsEnum = value; }
        }
        private bool m_IsEnum;
        /// <summary>
        /// Gets date when item was updated last time.
        /// </summary>
        public DateTime Updated
        {
            get { return m_Updated; }
            internal set { m_Updated = value; }
        }
        private DateTime m_Updated;

        private EISRegistryItemBase() { }

        /// <summary>
        /// Initializes a new instance of the EISRegistryItemBase class.
        /// </summary>
        /// <param name="itemName">Name of item.</param>
        /// <param name="parentNode">Parent node which this item belongs to.</param>
        protected EISRegistryItemBase(string itemName,
            IEISRegistryNode parentNode)
        {
            // Both arguments are checked before any field is set, so a failed guard leaves no
            // half-built item.
            Guard.ArgumentNotNullOrEmptyString(itemName,
                "The name of node item");
            Guard.ArgumentNotNull(parentNode,
                "Parent Node which this item belongs to.");
            this.m_ItemName = itemName;
            this.m_ParentNode = parentNode;
            // The item path is the parent node path joined with the item name by Path.Combine, so
            // it uses the platform directory separator.
            this.m_ItemPath = Path.Combine(m_ParentNode.Path,
                m_ItemName);
            // Local time, not UTC, is recorded as the last update.
            this.m_Updated = System.DateTime.Now;
        }

        /// <summary>
        /// Contains parent node of current item.
        /// </summary>
        protected IEISRegistryNode m_ParentNode;

        /// <summary>
        /// Overload implementation of method <strong>ToString</strong>.
        /// </summary>
        /// <returns>String null if no a current item name, 
        /// otherwise retuurns a current item name.</returns>
        public override string ToString()
        {
            return m_ItemName;
        }
        /// <summary>
        /// Overload implementation of method <strong>Equals</strong>.
        /// </summary>
        /// <param name="obj">object, checked for equality with current item.</param>
        /// <returns>Boolean True if both objects Are equal, otherwise returns false.</returns>
        public override bool Equals(object obj)
        {
            Boolean result = false;

            if (obj is EISRegistryItemBase)
            {
                EISRegistryItemBase item = (EISRegistryItemBase)obj;

                // Name comparison here is ordinal and case-sensitive, while GetHashCode
                // upper-cases the path and type name; items that differ only in case are unequal
                // but may share a hash.
                result = (
                    (m_ItemName == item.m_ItemName) &&
                    (ItemPath == item.ItemPath) &&
                    (TypeName == item.TypeName));
            }
            else
                result = false;

            return result;
        }
        /// <summary>
        /// Overload implementation of method <strong>GetHashCode</strong>.
        /// </summary>
        /// <returns>Hash code value for current item.</returns>
        public override int GetHashCode()
        {
            // The trailing "#" separators keep path and type name apart in the combined string.
            // This throws if m_ItemPath or TypeName is null.
            return (m_ItemPath.ToUpper(CultureInfo.CurrentCulture) + "#" +
                TypeName.ToUpper(CultureInfo.CurrentCulture) + "#").GetHashCode();
        }

        #region IEISRegistryParentNode Members

        /// <summary>
        /// Returns parent node of current item.
        /// </summary>
        IEISRegistryNode IEISRegistryParentNode.ParentNode
        {
            get { return m_ParentNode; }
        }

        #endregion
    }
}
