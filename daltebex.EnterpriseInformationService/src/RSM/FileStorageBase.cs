namespace daltebex.EnterpriseInformationService.RSM
{
    using System;
    using System.Security.Permissions;

    /// <summary>
    /// Base implementation of file based storages
    /// </summary>
    [Serializable]
    public abstract class FileStorageBase : StorageBase
    {
        /// <summary>
        /// Not saved with the object, so after deserialization it is null until something assigns
        /// it again.
        /// </summary>
        [NonSerialized]
        protected IEISDataStorageManager m_Mgr;

        #region Constructors

        protected FileStorageBase()
        {
        }

        public FileStorageBase(string pDescription, string pFileName, IEISDataStorageManager serializer)
            : base(pDescription, pFileName)
        {
            // A null manager is rejected here, but the default constructor leaves it unset.
            CommonX.Guard.ArgumentNotNull(serializer, "Registration System: Storage manager");
            m_Mgr = serializer;
        }
        #endregion Constructors

        #region Methods

        public virtual bool Save()
        {
            bool retVal = false;
            // Throws if m_Mgr is null, unlike Load which returns false in that case.
            retVal = m_Mgr.Serialize(this);
            return retVal;
        }

        /// <summary>
        /// Method <b>Load</b> - This method doesn't specify how a subclass does loading file - overrides 
        /// this method to do it. Also inheritors should implement full or partial serialization 
        /// support if they need it. 
        /// </summary>
        public virtual bool Load()
        {
            // False when there is no manager, so a storage built with the default constructor
            // cannot load.
            bool retVal = null != m_Mgr;
            if (retVal)
            {
                // Success means only that the manager returned a non-null object.
                retVal = null != m_Mgr.Deserialize(this);
            }
            return retVal;
        }
        #endregion Methods

        #region Property  -  Serializing 

        /// <summary>
        /// We recommend that all serializable storages store the serializing type
        /// </summary>
        public abstract object SerializingType { get; set; }
        #endregion Property  -  Serializing 

        #region Property  -  Exists
        /// <summary>
        /// Appropriate Exists - calls the check on the file manager
        /// </summary>
        public override bool Exists
        {
            // Throws when m_Mgr is null, for example after deserialization.
            get { return m_Mgr.FileExists(this); }
        }
        #endregion Property - Exists
    }
}
