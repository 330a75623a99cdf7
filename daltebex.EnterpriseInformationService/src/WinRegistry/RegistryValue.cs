/*
 * Typed access to one named value under an already open registry key. The base class stores the
 * key, the value name and the registry data kind. GetValue reads straight from the registry each
 * time, and SetValue writes with the stored kind. Listed exceptions are rethrown unchanged. Each
 * subclass fixes the kind and converts the raw object: int for DWord, byte[] for Binary, string
 * with an empty fallback, bool stored as a DWord 1 or 0, and a delimited string split into an
 * array or list.
 */
namespace daltebex.EnterpriseInformationService.WinRegistry
{
    using System;
    using System.IO;
    using System.Collections.Generic;
    using System.Security;
    using Microsoft.Win32;

    /// <summary>
    /// Generic Class for Registry Values stored under a subkey IT'S available per instance and type of value
    /// </summary>

    using daltebex.CommonX;
    using daltebex.MsgX;

    public class RegistryValue
    {
        /// <summary>
        /// Holds the last value read or written; GetValue does not consult it and always reads the
        /// registry again.
        /// </summary>
        protected object m_Value;
        protected string m_Name;
        protected RegistryKey m_Key;
        /// <summary>
        /// Defaults to String for the protected constructor; the public constructor overwrites it.
        /// </summary>
        protected RegistryValueKind m_Kind = RegistryValueKind.String;

        protected RegistryValue()
        {
        }
        public RegistryValue(RegistryKey pRK, string pValueName, RegistryValueKind pValueKind)
        {
            Guard.ArgumentNotNull(pRK, "RegistryKey: pRK. ", GeneralResources.EISCommon_RegistryKeyIsNULL);
            Guard.ArgumentNotNull(pValueName, "pValueName - Name of the value in the registry key.");
            Guard.ArgumentNotNull(pValueKind, "pValueKind - Data type of the Registry value.");

            m_Key = pRK;
            m_Kind = pValueKind;
            m_Name = pValueName;
        }

        public object GetValue()
        {
            try
            {
                // RegistryKey.GetValue returns null when no value with this name exists.
                m_Value = this.m_Key.GetValue(m_Name);
            }
            catch (SecurityException) { throw; }
            catch (ObjectDisposedException) { throw; }
            catch (IOException) { throw; }
            catch (UnauthorizedAccessException) { throw; }

            return m_Value;
        }

        public void SetValue(object pValue)
        {
            Guard.ArgumentNotNull(pValue, "pValue - Data to be stored in the registry value.");
            m_Value = pValue;

            try
            {
                // The registry rejects a value that does not match the kind with an
                // ArgumentException, which is rethrown unchanged.
                this.m_Key.SetValue(m_Name, m_Value, this.m_Kind);
            }
            catch (SecurityException) { throw; }
            catch (ObjectDisposedException) { throw; }
            catch (IOException) { throw; }
            catch (UnauthorizedAccessException) { throw; }
            catch (ArgumentException) { throw; }
        }

        /// <summary>
        /// Chosen by the compiler for byte[] arguments, such as RegistryValueBinary's setter; it
        /// behaves like the object overload.
        /// </summary>
        public void SetValue(byte[] pValue)
        {
            Guard.ArgumentNotNull(pValue, "pValue - Data to be stored in the registry value.");
            m_Value = pValue;

            try
            {
                this.m_Key.SetValue(m_Name, pValue, this.m_Kind);
            }
            catch (SecurityException) { throw; }
            catch (ObjectDisposedException) { throw; }
            catch (IOException) { throw; }
            catch (UnauthorizedAccessException) { throw; }
            catch (ArgumentException) { throw; }
        }
    }

    #region DWORD

    public class RegistryValueDWord : RegistryValue
    {
        public int Value
        {
            // A missing value comes back as null, and unboxing null to int throws
            // NullReferenceException.
            get { return (int)GetValue(); }
            set { SetValue(value); }
        }

        private RegistryValueDWord()
        {
        }

        public RegistryValueDWord(RegistryKey pRK, string pValueName)
            : base(pRK, pValueName, RegistryValueKind.DWord)
        {
        }
    }
    #endregion DWORD

    #region BINARY

    public class RegistryValueBinary : RegistryValue
    {
        public byte[] Value
        {
            get 
            {
                // Returns null when the value does not exist.
                return (byte[])GetValue();
            }
            set { SetValue(value); }
        }

        private RegistryValueBinary()
        {
        }

        public RegistryValueBinary(RegistryKey pRK, string pValueName)
            : base(pRK, pValueName, RegistryValueKind.Binary)
        {
        }
    }
    #endregion BINARY

    #region STRING

    public class RegistryValueString : RegistryValue
    {
        public string Value
        {
            // A missing value, or one that is not a string, reads as an empty string.
            get { return GetValue() as String ?? System.String.Empty; }
            set { SetValue(value); }
        }

        private RegistryValueString()
        {
        }

        public RegistryValueString(RegistryKey pRK, string pValueName)
            : base(pRK, pValueName, RegistryValueKind.String)
        {
        }
    }
    #endregion STRING

    #region BOOL

    public class RegistryValueBool : RegistryValue
    {
        public bool Value
        {
            // A missing value counts as 0; only a stored 1 reads as true, so a stored 2 reads as
            // false.
            get { return ((int)(GetValue() ?? 0) == 1); }
            // Stored as a boxed int 1 or 0, which matches the DWord kind.
            set { SetValue((value == true) ? 1 : 0); }
        }

        private RegistryValueBool()
        {
        }

        public RegistryValueBool(RegistryKey pRK, string pValueName)
            : base(pRK, pValueName, RegistryValueKind.DWord)
        {
        }
    }
    #endregion BOOL

    #region LIST

    /// <summary>
    /// This concrete RegistryValue multivalued win system Registry type stores a list of string values separated by delimiter (common use is "\n\t");
    /// </summary>
    public class RegistryValueDelimitedString : RegistryValue
    {
        #region Field

        /// <summary>
        /// Comma unless changed; values must be read with the same delimiter they were written
        /// with.
        /// </summary>
        private string m_Delimiter = ",";
        #endregion Field

        public string Delimiter
        {
            get { return m_Delimiter; }
            set { m_Delimiter = value; }
        }

        public string[] Value
        {
            get
            {
                string str = GetValue() as String ?? System.String.Empty;
                // Empty entries are dropped, so "a,,b" reads as ["a","b"] and an empty stored
                // string gives an empty array.
                return str.Split(new string[] { m_Delimiter }, StringSplitOptions.RemoveEmptyEntries);
            }

            set
            {
                Guard.ArgumentNotNull(value, "Array of strings");

                // ["a","b"] is stored as "a,b"; an element that contains the delimiter comes back
                // split into several entries.
                string str = string.Join(m_Delimiter, value);
                SetValue(str);
            }
        }

        public List<string> ValueList
        {
            get
            {
                // Reads through Value, so the same splitting and empty-entry removal apply.
                string[] delval = Value;

                List<string> val = new List<string>();
                val.AddRange(delval);

                return val;
            }
            set
            {
                Guard.ArgumentNotNull(value, "List of strings");

                string[] sarr = new string[value.Count];
                // Copied to an array so the list is joined in exactly the format the Value setter
                // writes.
                value.CopyTo(sarr);

                string str = string.Join(m_Delimiter, sarr);
                SetValue(str);
            }
        }

        private RegistryValueDelimitedString()
        {
        }

        public RegistryValueDelimitedString(RegistryKey pRK, string pValueName)
            : base(pRK, pValueName, RegistryValueKind.String)
        {
        }
    }
    #endregion
}
