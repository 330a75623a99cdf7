#region

using System;
using System.Reflection;
using System.Runtime.Serialization;
using System.Security;
using System.Security.Cryptography;
using System.Security.Permissions;
using System.Runtime.Serialization.Formatters;
using System.Text;
using daltebex.CommonX;

using daltebex.EnterpriseInformationService.DAT;

#endregion

namespace daltebex.EnterpriseInformationService.RSM
{
  /// <summary>
  /// Storage descriptor. This class describes storage.
  /// </summary>
  [Serializable]
  public sealed class StorageDescriptor : IStorage, IStorageFile, IThreadSafety
  {
    
    #region F I E L D S

    /// <summary>
    /// Derived from a hash of the describing type's assembly-qualified name and serialized, so it
    /// survives even when the type cannot be rebound.
    /// </summary>
    private int m_classID;
    [NonSerialized]
    private Type m_DescribingType;
    private string m_classStorageDescription = string.Empty;
    private string m_classFileName = string.Empty;

    // not serialized, must be specified for the deserialzed object
    // declared as string instead of Uri for compatibility with Mono.
    [NonSerialized]
    private string m_DescribingTypeAssemblyCodebase = string.Empty;

    /// <summary>
    /// These non-serialized type details are rebuilt from the assembly-qualified name in
    /// OnClassDeserialized.
    /// </summary>
    [NonSerialized]
    private string m_DescribingTypeAssembly = string.Empty;

    [NonSerialized]
    private string m_DescribingTypeFullName = string.Empty;

    /// <summary>
    /// Starts as local time here, but is set to UTC after serializing or deserializing.
    /// </summary>
    [NonSerialized]
    private DateTime m_DataState = DateTime.Now;

    /// <summary>
    /// Serialized; this is the only describing-type field that survives a round trip.
    /// </summary>
    private string m_DescribingTypeAssemblyQualifiedName = string.Empty;

    private EISFileVersion m_FileVersion = EISFileVersion.Protected;

    /// <summary>
    /// Field initializers do not run during deserialization, so the lock object is recreated in
    /// OnClassDeserialized.
    /// </summary>
    [NonSerialized]
    private object m_SyncRoot = new object();
    
    #endregion

    #region P R O P E R T I E S
    /// <summary>
    /// <para>Property returns/sets object description, helpful for human to identify which class had been passed to persist.</para>
    /// </summary>
    public string Description
    {
      get { return m_classStorageDescription; }
      set { m_classStorageDescription = value; }
    }
    /// <summary>
    /// <para>Property returns Type code that defined uniquely for file to persist objects of the given type.</para>
    /// </summary>
    public int StorageFileID
    {
      get { return m_classID; }
    }
    /// <summary>
    /// <para>Property returns/sets name of storage file.</para>
    /// </summary>
    public string FileName
    {
      get { return m_classFileName; }
      set { m_classFileName = value; }
    }
    /// <summary>
    /// <para>Property returns codebase of describing type assembly.</para>
    /// </summary>
    public string DescribingTypeAssemblyCodebase
    {
      get { return m_DescribingTypeAssemblyCodebase; }
    }
    /// <summary>
    /// <para>Property returns full name of describing type assembly.</para>
    /// </summary>
    public string DescribingTypeAssembly
    {
      get { return m_DescribingTypeAssembly; }
    }
    /// <summary>
    /// <para>Property returns FullName of the type described by the storage.</para>
    /// </summary>
    public string DescribingTypeFullName
    {
      get { return m_DescribingTypeFullName;}
    }
    /// <summary>
    /// <para>Defines the data on the disk.</para>
    /// <para>Deprecated.</para>
    /// </summary>
    public DateTime StateOnDisk
    {
      get { return m_DataState; }
    }

    public string DescribingTypeAssemblyQualifiedName
    {
      get { return m_DescribingTypeAssemblyQualifiedName; }
      internal set
      {
        m_DescribingTypeAssemblyQualifiedName = value;
        // Type.GetType returns null for an unknown type; the setter then ignores it, so the other
        // type fields keep their previous values while this name holds the new one.
        DescribingType = Type.GetType(m_DescribingTypeAssemblyQualifiedName);
      }
    } // DescribingTypeAssemblyQualifiedName

    public Type DescribingType
    {
      get { return m_DescribingType; }
      internal set
      {
        // Null is ignored and leaves every field unchanged.
        if (value != null)
        {
          bool describingTypeChanged = !(m_DescribingType == value);
          this.m_DescribingType = value;
          m_DescribingTypeAssembly = m_DescribingType.Assembly.FullName;
          m_DescribingTypeAssemblyCodebase = m_DescribingType.Assembly.CodeBase;
          m_DescribingTypeAssemblyQualifiedName = m_DescribingType.AssemblyQualifiedName;
          m_DescribingTypeFullName = m_DescribingType.FullName;
          // After deserialization the previous type is null, so the ID is recomputed from the
          // rebound type; if that type's version differs from the stored name, the ID changes too.
          if (describingTypeChanged)
            SetStorageID();
        } // if
      }
    }

    public EISFileVersion FileVersion
    {
      get { return m_FileVersion; }
      set { m_FileVersion = value; }
    }

    /// <summary>
    /// The single-argument constructor leaves file name and description empty, so such a descriptor
    /// is incomplete until both are set.
    /// </summary>
    public bool IsDescriptionCompleted
    {
      get
      {
        return m_DescribingType != null
          && !String.IsNullOrEmpty(m_classFileName)
          && !String.IsNullOrEmpty(m_classStorageDescription);
      } // get
    } // IsDescriptionCompleted
    #endregion

    #region C O N S T R U C T I O N   A N D   P R E P A R A T I O N
    public StorageDescriptor(Type typeDescribing)
    {
      Guard.ArgumentNotNull(typeDescribing, "typeDescribing", "Describing type should be provided.");
      DescribingType = typeDescribing;
    }

    public StorageDescriptor(Type typeDescribing, string pDescription, string pFileName)
      : this(typeDescribing)
    {
      m_classStorageDescription = pDescription;
      m_classFileName = pFileName;
    }
    #endregion  

    #region H E L P E R   M E T H O D S

    /// <summary>
    /// First four bytes of SHA-256 over the ASCII assembly-qualified name, read in machine byte
    /// order; any change of version, culture or key token gives a different ID.
    /// </summary>
    private void SetStorageID()
    {
      SHA256 sha256 = new SHA256Managed();
      m_classID = BitConverter.ToInt32(sha256.ComputeHash(Encoding.ASCII.GetBytes(m_DescribingType.AssemblyQualifiedName)), 0);
    }

    #endregion

    #region S E R I A L I Z A T I O N   M E T H O D S

    [OnSerialized]
    private void OnClassSerialized(StreamingContext context)
    {
      m_DataState = DateTime.Now.ToUniversalTime();
    } // OnClassSerialized(..)

    [OnDeserialized]
    private void OnClassDeserialized(StreamingContext context)
    {
      if ((!String.IsNullOrEmpty(this.m_DescribingTypeAssemblyQualifiedName)))
      {
        SerializationTypeResolver srzTypeResolver = new SerializationTypeResolver();
        var parts = this.m_DescribingTypeAssemblyQualifiedName.Split(',');
        Type dType = null;
        // A five-part name "Type, Assembly, Version=..., Culture=..., PublicKeyToken=..." is
        // rebound through the resolver, with parts 1 to 4 rejoined as the assembly name; names
        // with more commas, such as generics, go straight to Type.GetType.
        if (parts.Length == 5
          && (dType = srzTypeResolver.BindToType(string.Join(",", parts, 1, 4).Trim(), parts[0].Trim())) != null)
          DescribingType = dType;
        else
          DescribingType = Type.GetType(this.m_DescribingTypeAssemblyQualifiedName, false);
      }
      m_DataState = DateTime.Now.ToUniversalTime();
      m_SyncRoot = new object();
    } // OnClassDeserialized(..)
    
    #endregion

    #region C A S Coverage

    public object SyncRoot
    {
      get { return m_SyncRoot; } // get
    } // SyncRoot
    #endregion

  } // StorageDescriptor
}
