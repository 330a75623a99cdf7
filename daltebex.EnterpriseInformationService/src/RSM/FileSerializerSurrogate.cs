namespace daltebex.EnterpriseInformationService.RSM
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Reflection;
    using System.Runtime.Serialization;

    using daltebex.CommonX;

    /// <summary>
    /// Class <b>FileSerializerSurrogate</b>:
    ///
    /// We face a problem when saving types having a rich class hierarchy - we get a 'ISerializable' errorr
    /// when the class was under a non-serializable class. This class stores all private fields from a class up
    /// to 'Object' main class.
    /// </summary>
    public sealed class FileSerializerSurrogate : ISerializationSurrogate
    {
        /// <summary>
        /// The type is kept for reference only; fields are collected once in the constructor and
        /// reused for every object handled.
        /// </summary>
        private readonly Type m_SavingType;
        /// <summary>
        /// Order is the declared type's fields first, then each base type's; a duplicate FieldInfo
        /// is added only once.
        /// </summary>
        private readonly List<FieldInfo> m_SerializableFields = new List<FieldInfo>();

        /// <summary>
        /// Constructor: collects the serializable fields of the given type and of its base types
        /// up to 'Object' or 'MarshalByRefObject'. Fields marked as non-serialized are skipped.
        /// </summary>
        public FileSerializerSurrogate(Type serializingObject)
        {
            Guard.ArgumentNotNull(serializingObject, "serializingObject", "Serializing object/type must not be null.");

            m_SavingType = serializingObject;

            // Fill with actual serializable fields
            GetFieldsFiltered(serializingObject);

            Type baseType;
            // Stops before Object and MarshalByRefObject, so fields declared in those two types
            // are never stored or restored.
            for (baseType = serializingObject.BaseType; !(baseType == null || baseType == typeof(Object) || baseType == typeof(MarshalByRefObject)); baseType = baseType.BaseType)
            {
                GetFieldsFiltered(baseType);
            }
        }

        private void GetFieldsFiltered(Type serializingObject)
        {
            FieldInfo[] fields;
            // lookup public and private fields
            fields = serializingObject.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);

            foreach (FieldInfo fi in fields)
            {
                // Fields marked NonSerialized are neither written nor read back, so they keep
                // whatever value the object already had.
                if (Attribute.IsDefined(fi, typeof(NonSerializedAttribute))) 
                    continue;             //  Do not serialize non-serializable field. 

                // Contains compares FieldInfo equality, so a private field redeclared with the
                // same name in a base type is still a separate entry.
                if (!m_SerializableFields.Contains(fi))
                {
                    m_SerializableFields.Add(fi);
                }
            }
        }

        /// <summary>
        /// GetObjectData - The method is called when the returned objet is serialized
        /// </summary>
        public void GetObjectData(object obj, SerializationInfo info, StreamingContext context)
        {
            m_SerializableFields.ForEach(
                delegate(FieldInfo e)
                {
                    // Values are keyed by field name; when a name is shared in the hierarchy, the
                    // later fields are keyed by declaring type and name.
                    info.AddValue(GetFieldKey(e), e.GetValue(obj));
                });
        }

        /// <summary>
        /// Key under which a field is stored: its name, or its declaring type and name when an
        /// earlier field in the list already has that name.
        /// </summary>
        private string GetFieldKey(FieldInfo field)
        {
            int first = m_SerializableFields.FindIndex(delegate(FieldInfo e) { return e.Name.Equals(field.Name); });
            if (first == m_SerializableFields.IndexOf(field))
                return field.Name;
            return field.DeclaringType.FullName + "." + field.Name;
        }

        /// <summary>
        /// SetObjectData - The method is called when the returned objet is deserialized
        /// </summary>
        public object SetObjectData(Object obj, SerializationInfo info, StreamingContext context, ISurrogateSelector selector)
        {
            int ind;

            SerializationInfoEnumerator enm = info.GetEnumerator();
            while (enm.MoveNext())
            {
                // Matching is by the stored key, so a field name shared by derived and base types
                // resolves the plain name to the derived one.
                ind = m_SerializableFields.FindIndex(delegate(FieldInfo e)
                            {
                                return GetFieldKey(e).Equals(enm.Name);
                            });

                // Do not try to serialize non-compatible type 
                if (ind >= 0)
                {
                    try
                    {
                        // A failing field is logged and skipped; the remaining fields are still
                        // restored and the call does not throw.
                        m_SerializableFields[ind].SetValue(obj, enm.Value);
                    }
                    catch (SerializationException e)
                    {
                        Tools.LogMessage(
                            string.Format(CultureInfo.GetCultureInfo("en-US"), "Serialization: Object:{0}", obj.GetType()),
                            string.Format(CultureInfo.GetCultureInfo("en-US"), "Exception occurred during deserialization of the field: {0};{1}\r\nOriginal message:{2}",
                                enm.Name, enm.ObjectType, e.Message),
                            System.Diagnostics.TraceEventType.Error);
                    }
                    catch (Exception e)
                    {
                        Tools.LogMessage(
                            string.Format(CultureInfo.GetCultureInfo("en-US"), "Serialization: Object:{0}", obj.GetType()),
                            string.Format(CultureInfo.GetCultureInfo("en-US"), "Exception occurred during deserialization of the field: {0};{1}\r\nOriginal message:{2}",
                                enm.Name, enm.ObjectType, e.Message),
                            System.Diagnostics.TraceEventType.Error);
                    }
                }
            }
            // Returns the same instance passed in, which tells the formatter to keep using it.
            return obj;
        }
    }
}
