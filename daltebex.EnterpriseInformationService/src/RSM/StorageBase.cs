namespace daltebex.EnterpriseInformationService.RSM
{
    using System;
    using System.IO;
    using System.Runtime.Serialization;
    using System.Security.Permissions;

    /// <summary>
    /// Base class for EIS storage implementations
    /// 
    /// Caution: This class is declared as serializable but already persisted in .sym files.
    /// So never modify the class properties or field names, otherwise .sym files can no longer
    /// be deserialized correctly.
    /// </summary>
    [Serializable]
    public abstract class StorageBase : MarshalByRefObject, IStorage, IStorageFile, DAT.IThreadSafety, IStorageFileExists, IStorageDescriptor
    {
        /// <summary>
        /// Stays null when the default constructor is used; every property below then throws on
        /// access.
        /// </summary>
        private readonly StorageDescriptor m_Descriptor;

        #region Constructors

        /// <summary>
        /// This method has been deliberately declared to allow 
        /// inheritors to send an Info object to the base class upon serialization
        /// </summary>
        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        protected abstract void GetObjectData(SerializationInfo info, StreamingContext context);

        /// <summary>
        /// Default constructor
        /// </summary>
        protected StorageBase()
        {
        }

        /// <summary>
        /// Uses the runtime type's full name as the description.
        /// </summary>
        public StorageBase(string pFileName)
        {
            m_Descriptor = new StorageDescriptor(GetType(), GetType().FullName, pFileName);
        }
        public StorageBase(string pDescription, string pFileName)
        {
            m_Descriptor = new StorageDescriptor(GetType(), pDescription, pFileName);
        }
        #endregion Constructors

        #region Properties

        string IStorage.Description
        {
            get { return m_Descriptor.Description; }
        }

        StorageDescriptor IStorageDescriptor.Descriptor
        {
            get { return m_Descriptor; }
        }

        public virtual bool Exists
        {
            // Checks the descriptor path directly; FileStorageBase overrides this to ask its
            // manager.
            get { return File.Exists(m_Descriptor.FileName); }
        }

        public EISFileVersion FileVersion
        {
            get { return m_Descriptor.FileVersion; }
            set { m_Descriptor.FileVersion = value; }
        }

        int IStorageFile.StorageFileID
        {
            get { return m_Descriptor.StorageFileID; }
        }

        string IStorageFile.FileName
        {
            get { return m_Descriptor.FileName; }
        }

        public DateTime StateOnDisk
        {
            get { return m_Descriptor.StateOnDisk; }
        }

        #endregion Properties

        #region Virtual Methods

        /// <summary>
        /// Stub for OnDeserialization
        /// </summary>
        protected virtual void OnDeserialization(Object sender)
        {
        }

        #endregion Virtual Methods

        #region IThreadSafety Members

        /// <summary>
        /// All instances have same SyncRoot, to lock multiple objects (both File/Tags)
        /// </summary>
        public object SyncRoot
        {
            // The descriptor doubles as the lock object, so locking here serialises all access
            // that shares this descriptor.
            get { return m_Descriptor; }
        }
        #endregion
    }
}
