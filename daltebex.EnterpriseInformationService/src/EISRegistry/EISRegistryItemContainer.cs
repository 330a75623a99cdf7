/*
 * Turns an object into a flat set of EIS registry items and back again. The constructor records
 * the instance's type names and walks its instance fields by reflection. Each supported value goes
 * into m_Fields under a dotted path such as "Address.City": numbers, bools and chars as typed
 * value items, and strings, enums, dates and time spans as string items. Struct fields and
 * [Serializable] class fields are walked recursively, and a stack of the objects on the current
 * path skips any reference back to an ancestor. FillContainerFromList later writes those items
 * into a supplied object whose field names match, which is how a container with no live instance
 * gets one again.
 */
using System;
using System.Reflection;
using System.Runtime.Serialization;
using System.Globalization;
using daltebex.CommonX;

namespace daltebex.EnterpriseInformationService.EISRegistry
{
    /// <summary>
    /// Represents a container to store object saving in EIS Registry.
    /// </summary>
    [Serializable]
    public sealed class EISRegistryItemContainer : EISRegistryItemContainerBase
    {
        /// <summary>
        /// Contains instance of the class saving in EIS Registry.
        /// </summary>
        [NonSerialized]
        private object m_Instance;
        /// <summary>
        /// Gets original container.
        /// </summary>
        internal object Container
        {
            // Null once the container has been deserialized, because m_Instance is not serialized;
            // FillContainerFromList sets it again.
            get { return this.m_Instance; }
        }

        /// <summary>
        /// Contains the objects on the current path while the container is being filled.
        /// </summary>
        [NonSerialized]
        private System.Collections.Generic.List<object> m_Visiting;

        /// <summary>
        /// Contains the fully type name, including the name of the declaring type of the class 
        /// which was used to init <see cref="EISRegistryItemContainer"/>
        /// </summary>
        private string m_AssemblyQualifiedName = string.Empty;
        /// <summary>
        /// Contains the full type name of the class which was used to init <see cref="EISRegistryItemContainer"/>
        /// </summary>
        private string m_InstanceType = string.Empty;

        /// <summary>
        /// Initializes a new instance of the EISRegistryItemContainer class.
        /// </summary>
        /// <param name="itemName">Name of item container.</param>
        /// <param name="instance">Instance of class of which it would fill container.</param>
        /// <param name="parentNode">Parent node which this item container belongs to.</param>
        public EISRegistryItemContainer(string itemName, object instance,
            IEISRegistryNode parentNode)
            : base(itemName, parentNode)
        {
            // Checked before the type names are read, since GetType on a null instance would
            // throw.
            Guard.ArgumentNotNull(instance,
                "Instance of the class saving in EIS Registry.");
            this.m_Instance = instance;
            m_InstanceType = instance.GetType().FullName;
            // Both names come from the runtime type, so an object passed through a base-typed
            // variable is recorded under its actual type; TypeName also feeds Equals and
            // GetHashCode of the base class.
            m_AssemblyQualifiedName = instance.GetType().AssemblyQualifiedName;

            // A null parent name and a null parent mark the root call, which resets m_Fields and
            // the path stack before walking the instance.
            FillDataFromContainer(null, null);
        }

        /// <summary>
        /// It will fill container data for current object save in EIS registry.
        /// </summary>
        /// <param name="parentName">Name of current field,which will be amended to the container item.</param>
        /// <param name="parent">Parent class which is necessary to save in EIS registry</param>
        protected override void FillDataFromContainer(string parentName, object parent)
        {
            FieldInfo[] fields;
            object obj;

            if (parent == null)
            {
                obj = m_Instance;
                fields = m_Instance.GetType().GetFields(
                    BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);

                // Clearing makes a repeated root walk replace the earlier snapshot instead of
                // merging with it.
                m_Fields.Clear();
                m_Visiting = new System.Collections.Generic.List<object>();
                // The path stack starts with the instance itself, so a field that points back to
                // the root object is skipped rather than walked forever.
                m_Visiting.Add(m_Instance);
            }
            else
            {
                // For a nested call, parent is the boxed struct or the class object held by the
                // field, and its own fields are read from it.
                fields = parent.GetType().GetFields(
                    BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                obj = parent;
            }

            foreach (FieldInfo fieldInfo in fields)
            {
                // Fields marked [NonSerialized] in the walked type get no item.
                if (fieldInfo.IsDefined(typeof(NonSerializedAttribute), true))
                    continue;

                // Top-level fields keep their plain name; nested ones are prefixed with the path
                // of the owning field, e.g. parentName "Address" and field "City" give
                // "Address.City".
                string itemName = (string.IsNullOrEmpty(parentName)) ?
                    fieldInfo.Name : String.Format("{0}.{1}", parentName, fieldInfo.Name);

                // Exact type tests come first. Each primitive is stored as an EISRegistryItemValue
                // of that same type, so FillParentContainer can set it back without conversion.
                // Every item is attached to the container's own parent node, so its ItemPath is
                // that node's path combined with the dotted name. The indexer replaces any earlier
                // item under the same key.
                if (fieldInfo.FieldType == typeof(long))
                {
                    m_Fields[itemName] =
                        new EISRegistryItemValue<long>(itemName, (long)fieldInfo.GetValue(obj), m_ParentNode);
                }
                else if (fieldInfo.FieldType == typeof(ulong))
                {
                    m_Fields[itemName] =
                        new EISRegistryItemValue<ulong>(itemName, (ulong)fieldInfo.GetValue(obj), m_ParentNode);
                }
                else if (fieldInfo.FieldType == typeof(int))
                {
                    m_Fields[itemName] =
                        new EISRegistryItemValue<int>(itemName, (int)fieldInfo.GetValue(obj), m_ParentNode);
                }
                else if (fieldInfo.FieldType == typeof(uint))
                {
                    m_Fields[itemName] =
                        new EISRegistryItemValue<uint>(itemName, (uint)fieldInfo.GetValue(obj), m_ParentNode);
                }
                else if (fieldInfo.FieldType == typeof(short))
                {
                    m_Fields[itemName] =
                        new EISRegistryItemValue<short>(itemName, (short)fieldInfo.GetValue(obj), m_ParentNode);
                }
                else if (fieldInfo.FieldType == typeof(ushort))
                {
                    m_Fields[itemName] =
                        new EISRegistryItemValue<ushort>(itemName, (ushort)fieldInfo.GetValue(obj), m_ParentNode);
                }
                else if (fieldInfo.FieldType == typeof(byte))
                {
                    m_Fields[itemName] =
                        new EISRegistryItemValue<byte>(itemName, (byte)fieldInfo.GetValue(obj), m_ParentNode);
                }
                else if (fieldInfo.FieldType == typeof(sbyte))
                {
                    m_Fields[itemName] =
                        new EISRegistryItemValue<sbyte>(itemName, (sbyte)fieldInfo.GetValue(obj), m_ParentNode);
                }
                else if (fieldInfo.FieldType == typeof(decimal))
                {
                    m_Fields[itemName] =
                        new EISRegistryItemValue<decimal>(itemName, (decimal)fieldInfo.GetValue(obj), m_ParentNode);
                }
                else if (fieldInfo.FieldType == typeof(double))
                {
                    m_Fields[itemName] =
                        new EISRegistryItemValue<double>(itemName, (double)fieldInfo.GetValue(obj), m_ParentNode);
                }
                else if (fieldInfo.FieldType == typeof(float))
                {
                    m_Fields[itemName] =
                        new EISRegistryItemValue<float>(itemName, (float)fieldInfo.GetValue(obj), m_ParentNode);
                }
                else if (fieldInfo.FieldType == typeof(bool))
                {
                    m_Fields[itemName] =
                        new EISRegistryItemValue<bool>(itemName, (bool)fieldInfo.GetValue(obj), m_ParentNode);
                }
                else if (fieldInfo.FieldType == typeof(char))
                {
                    m_Fields[itemName] =
                        new EISRegistryItemValue<char>(itemName, (char)fieldInfo.GetValue(obj), m_ParentNode);
                }
                else if (fieldInfo.FieldType == typeof(DateTime))
                {
                    // The "o" round-trip pattern keeps the text the same whatever the current
                    // culture is and keeps fractions of a second and the kind, so the DateTime.Parse
                    // with the same culture when reading back can read it.
                    string dtime = String.Format(System.Globalization.CultureInfo.GetCultureInfo("en-US").DateTimeFormat,
                            "{0:o}", (DateTime)fieldInfo.GetValue(obj));

                    m_Fields[itemName] =
                        new EISRegistryItemString(itemName, dtime, m_ParentNode);
                }
                else if (fieldInfo.FieldType == typeof(TimeSpan))
                {
                    // TimeSpan's default format does not depend on culture, so this gives the
                    // constant form such as "1.02:03:04", which TimeSpan.Parse reads back in
                    // FillParentContainer.
                    string tspan = String.Format(System.Globalization.CultureInfo.GetCultureInfo("en-US").NumberFormat,
                            "{0}", (TimeSpan)fieldInfo.GetValue(obj));

                    m_Fields[itemName] =
                        new EISRegistryItemString(itemName, tspan, m_ParentNode);
                }
                else if (fieldInfo.FieldType == typeof(string))
                {
                    // A null string field is stored as an item whose value is null.
                    m_Fields[itemName] =
                        new EISRegistryItemString(itemName,
                        (string)fieldInfo.GetValue(obj), m_ParentNode);
                }
                else if (fieldInfo.FieldType.IsEnum)
                {
                    // Enums are stored by name through ToString, e.g. "Monday", or a combined
                    // flags text such as "Read, Write", and are read back with Enum.Parse.
                    m_Fields[itemName] =
                        new EISRegistryItemString(itemName,
                        fieldInfo.GetValue(obj).ToString(), m_ParentNode);
                    // Enum names and ordinary strings are both string items; this flag is what
                    // tells them apart.
                    m_Fields[itemName].IsEnum = true;
                }
                else if (fieldInfo.FieldType.IsValueType && fieldInfo.FieldType.IsSealed)
                {
                    // Every struct is sealed, so this branch takes any struct not matched above.
                    // That is why DateTime, TimeSpan, decimal and enums must be tested first;
                    // otherwise they would be walked field by field. Struct values are not pushed
                    // on the path stack.
                    object value = fieldInfo.GetValue(obj);
                    if (value != null)
                        FillDataFromContainer(itemName, value);
                }
                else if (fieldInfo.FieldType.IsClass && fieldInfo.FieldType.IsDefined(typeof(SerializableAttribute), true))
                {
                    // Only class types marked [Serializable] are walked; fields of any other type
                    // reach no branch and get no item.
                    object value = fieldInfo.GetValue(obj);
                    // EnterValue refuses an object already on the current path, so a cycle such as
                    // a child pointing back to its parent stops there, and nothing is stored for
                    // the back reference.
                    if (value != null && EnterValue(value))
                    {
                        FillDataFromContainer(itemName, value);
                        // Popping after the recursion keeps only ancestors on the stack, so two
                        // sibling fields that refer to the same object are both stored in full.
                        m_Visiting.RemoveAt(m_Visiting.Count - 1);
                    }
                }
            }
        }

        /// <summary>
        /// Adds the value to the current path unless it is already on it.
        /// </summary>
        private bool EnterValue(object value)
        {
            // The stack is not serialized, so it may be null when this runs on a deserialized
            // container.
            if (m_Visiting == null)
                m_Visiting = new System.Collections.Generic.List<object>();
            foreach (object item in m_Visiting)
            {
                // Uses reference identity rather than Equals, so distinct objects that compare
                // equal are still walked.
                if (ReferenceEquals(item, value))
                    return false;
            }
            m_Visiting.Add(value);
            return true;
        }

        /// <summary>
        /// FillsContainerFromList
        /// </summary>
        internal override void FillContainerFromList(object TContainer)
        {
            // Runs at most once: an instance that already exists, whether from the constructor or
            // an earlier call, is kept, and TContainer is ignored.
            if (m_Instance == null && TContainer != null)
            {
                // The supplied object is filled in place from m_Fields and then adopted as the
                // instance; TypeName then follows its type.
                FillParentContainer(string.Empty, ref TContainer);
                m_Instance = TContainer;
                m_InstanceType = TContainer.GetType().FullName;
            }
        }

        /// <summary>
        /// Fills the fields of the container from the stored items.
        /// </summary>
        private void FillParentContainer(string parentName, ref object container)
        {
            if (container != null && m_Fields != null)
            {
                // Walks the target's own fields, so only names matching stored keys are restored,
                // and stored keys with no matching field are ignored.
                FieldInfo[] fields = container.GetType().GetFields(
                    BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);

                if (fields != null)
                {
                    foreach (FieldInfo fieldInfo in fields)
                    {


                        string itemName = (string.IsNullOrEmpty(parentName)) ?
                            fieldInfo.Name : String.Format("{0}.{1}", parentName, fieldInfo.Name);
                        bool found = false;
                        // A field counts as present when any stored key contains its dotted name.
                        // This lets a struct or class field such as "Address" match keys like
                        // "Address.City" and be descended into, even though "Address" has no item
                        // of its own.
                        foreach (string name in m_Fields.Keys)
                        {
                            if (name.Contains(itemName))
                            {
                                found = true;
                                break;
                            }
                        }

                        if (found)
                        {
                            // An exact key means a leaf value written by FillDataFromContainer.
                            if (m_Fields.ContainsKey(itemName))
                            {
                                EISRegistryItemBase field = m_Fields[itemName];

                                if (fieldInfo.FieldType == typeof(long) ||
                                    fieldInfo.FieldType == typeof(ulong) ||
                                    fieldInfo.FieldType == typeof(int) ||
                                    fieldInfo.FieldType == typeof(uint) ||
                                    fieldInfo.FieldType == typeof(short) ||
                                    fieldInfo.FieldType == typeof(ushort) ||
                                    fieldInfo.FieldType == typeof(byte) ||
                                    fieldInfo.FieldType == typeof(sbyte) ||
                                    fieldInfo.FieldType == typeof(decimal) ||
                                    fieldInfo.FieldType == typeof(double) ||
                                    fieldInfo.FieldType == typeof(float) ||
                                    fieldInfo.FieldType == typeof(bool) ||
                                    fieldInfo.FieldType == typeof(char) ||
                                    fieldInfo.FieldType == typeof(string))
                                {
                                    // The stored boxed value already has the field's type, so
                                    // SetValue accepts it as is.
                                    fieldInfo.SetValue(container, field.GetValue());
                                }
                                else if (fieldInfo.FieldType.IsEnum)
                                {
                                    fieldInfo.SetValue(container,
                                        Enum.Parse(fieldInfo.FieldType, field.GetValue().ToString()));
                                }
                                else if (fieldInfo.FieldType == typeof(DateTime))
                                {
                                    // RoundtripKind keeps the Kind carried by the "o" text, e.g. a
                                    // trailing "Z" gives a Utc value.
                                    fieldInfo.SetValue(container,
                                        DateTime.Parse(field.GetValue().ToString(), System.Globalization.CultureInfo.GetCultureInfo("en-US").DateTimeFormat, DateTimeStyles.RoundtripKind));
                                }
                                else if (fieldInfo.FieldType == typeof(TimeSpan))
                                {
                                    fieldInfo.SetValue(container,
                                        TimeSpan.Parse(field.GetValue().ToString()));
                                }
                            }
                            else if (fieldInfo.FieldType.IsValueType && fieldInfo.FieldType.IsSealed)
                            {
                                // GetValue returns a boxed copy of the struct. The recursion fills
                                // that copy and SetValue writes it back, which is why cont is
                                // passed by ref and assigned afterwards.
                                object cont = fieldInfo.GetValue(container);
                                FillParentContainer(itemName, ref cont);
                                fieldInfo.SetValue(container, cont);
                            }
                            else if (fieldInfo.FieldType.IsClass && fieldInfo.FieldType.IsDefined(typeof(SerializableAttribute), true))
                            {
                                // Nested objects are not created here: when the field is null, the
                                // recursion returns at once and null is written back.
                                object cont = fieldInfo.GetValue(container);
                                FillParentContainer(itemName, ref cont);
                                fieldInfo.SetValue(container, cont);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Overload implementation and return full type type name of 
        /// the class which was used to init <see cref="EISRegistryItemContainer"/>.
        /// </summary>
        public override string TypeName
        {
            // Set from the instance in the constructor or from TContainer in
            // FillContainerFromList.
            get { return m_InstanceType; }
        }
        /// <summary>
        /// Overload implementation and return fully type name, 
        /// including the name of the declaring type, 
        /// of the class which was used to init <see cref="EISRegistryItemContainer"/>.
        /// </summary>
        public override string AssemblyQualifiedName
        {
            // Set from the instance given to the constructor.
            get { return m_AssemblyQualifiedName; }
        }
    }
}
