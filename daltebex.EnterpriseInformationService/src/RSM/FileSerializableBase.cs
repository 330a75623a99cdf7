/*
 * Serves as the base for data classes stored in an exchange file. It keeps a storage descriptor
 * built from the runtime type, which carries the file name and description, and exposes the
 * descriptor's values through the storage interfaces. It also keeps a content version that can
 * only grow and a list of known types without duplicates. Derived classes name their file through
 * the two-string constructor, as the registration list does with a fixed .dat name.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using daltebex.EnterpriseInformationService.DAT;
namespace daltebex.EnterpriseInformationService.RSM
{
    /// <summary>
    /// Базовый класс для сериализации данных в обменный файл.
    /// </summary>
    [Serializable]
    public class FileSerializableBase : MarshalByRefObject, IStorage, IStorageFile, IThreadSafety, IStorageDescriptor, IKnownSerializableTypes
    {
        private StorageDescriptor m_Descriptor;

        /// <summary>
        /// Версия внутренней структуры данных.
        /// Используется для проверки целостности данных
        /// и при организации обмена между последовательными прикладными версиями сериализуемых данных.
        /// </summary>
        public int ContentVersion
        {
            get { return m_ContentVersion; }
            // Only increases. With the version at 1, setting 3 stores 3, and a later 2 is ignored,
            // leaving 3.
            protected set { if (value > m_ContentVersion) m_ContentVersion = value; }
        }
        private int m_ContentVersion = 1;

        [NonSerialized]
        private readonly object m_SyncRoot = new object();

        private List<Type> m_Types = new List<Type>();

        private FileSerializableBase() { }

        public FileSerializableBase(string pFileName) : this(string.Empty, pFileName) { }

        public FileSerializableBase(string pDescription, string pFileName)
        {
            // GetType() yields the runtime type, so a derived class gets a descriptor, default
            // file name and description of its own type, not of this base.
            m_Descriptor = new StorageDescriptor(GetType());
            // A null or empty file name becomes the type name plus .dat; for example, a class
            // named Foo gets Foo.dat. A missing description likewise becomes the full type name.
            m_Descriptor.FileName = string.IsNullOrEmpty(pFileName) ? GetType().Name + ".dat" : pFileName;
            m_Descriptor.Description = string.IsNullOrEmpty(pDescription) ? GetType().FullName : pDescription;
        }

        #region IStorageDescriptor Members

        /// <summary>
        /// Explicit implementation, reachable only through an IStorageDescriptor reference.
        /// </summary>
        StorageDescriptor IStorageDescriptor.Descriptor { get { return m_Descriptor; } }

        #endregion

        #region IStorageFile Members

        public string Description { get { return m_Descriptor.Description; } }

        public DateTime StateOnDisk { get { return m_Descriptor.StateOnDisk; } }

        public int StorageFileID { get { return m_Descriptor.StorageFileID; } }

        public string FileName { get { return m_Descriptor.FileName; } }

        /// <summary>
        /// Reads and writes go straight to the descriptor; nothing is kept in this object.
        /// </summary>
        public EISFileVersion FileVersion { get { return m_Descriptor.FileVersion; } set { m_Descriptor.FileVersion = value; } }

        #endregion

        #region IKnownSerializableTypes Members

        public int KnownTypesCount { get { return m_Types.Count; } }

        /// <summary>
        /// A type already in the list is skipped, so KnownTypesCount counts distinct types in the
        /// order they were first added.
        /// </summary>
        public void AddKnownType<TKnown>() where TKnown : class
        {
            if (!m_Types.Contains(typeof(TKnown)))
                m_Types.Add(typeof(TKnown));
        }

        protected void AddKnownType(Type knownType)
        {
            if (!m_Types.Contains(knownType))
                m_Types.Add(knownType);
        }
        
        /// <summary>
        /// Returns the live list, so a caller sees types added later. GetTypeNames instead builds a
        /// new list of full names on each call.
        /// </summary>
        public IEnumerable<Type> GetKnownTypes { get { return m_Types; } }

        public IEnumerable<string> GetTypeNames { get { return m_Types.ConvertAll<string>(Input => Input.FullName); } }

        private void CollectKnownTypes()
        {
            var fields = GetType().GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.GetField | BindingFlags.SetField);
            foreach (FieldInfo field in fields)
                TypeParsing(field.FieldType);
        }

        private void TypeParsing(Type unknownType)
        {
            if (unknownType.IsClass || unknownType.IsInterface || !unknownType.IsValueType)
            {
                if (unknownType.IsSerializable == false)
                    AddKnownType(unknownType);
                if (unknownType.IsGenericType)
                {
                    var enclosed = unknownType.GetGenericArguments();
                    foreach (var type in enclosed)
                        TypeParsing(type);
                }
            }
        }

        #endregion

        #region IThreadSafety Members

        /// <summary>
        /// The descriptor object itself is handed out as the lock object.
        /// </summary>
        public object SyncRoot { get { return m_Descriptor; } }

        #endregion

    }
}
