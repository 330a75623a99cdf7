/*
 * Opens a named subkey for writing, or creates it, under a given registry key when an instance is
 * built. It keeps the root, the subkey name and the opened key. Registry permission is demanded on
 * the root key first. Access and security failures are rethrown as SecurityException with a
 * message naming both keys. The opened key is stored in m_Key, and nothing in this class closes
 * it.
 */
using System;
using System.Globalization;
using System.Security;
using System.Security.Permissions;
using Microsoft.Win32;

using daltebex.CommonX;

namespace daltebex.EnterpriseInformationService.WinRegistry
{
    /// <summary>
    /// the class <b>RegistryInfo</b> implements access to the Windows Registry
    /// </summary>
    public sealed class RegistryInfo
    {
        /// <summary>
        /// Root key for a Windows Registry location
        /// </summary>
        private RegistryKey	m_Root;

        /// <summary>
        /// Subkey name for a Windows Registry location
        /// </summary>
        private string		m_Subkey;

        /// <summary>
        /// Registry key for a Windows Registry location
        /// </summary>
        private RegistryKey	m_Key;

        /// <summary>
        /// Properties 
        /// </summary>
        public RegistryKey RootKey {  get { return m_Root; } }
        /// <summary>
        /// The subkey name exactly as passed to the constructor.
        /// </summary>
        public string Subkey {  get { return m_Subkey; } }
        /// <summary>
        /// The key opened or created by the constructor, writable in both cases.
        /// </summary>
        public RegistryKey Key {  get { return m_Key; } }

        #region Constructors

        /// <summary>
        /// Default constructor
        /// </summary>
        private RegistryInfo()
        {
        }
        
        /// <summary>
        /// Constructor with helper variables
        /// </summary>
        public RegistryInfo(RegistryKey rootKey, string subKey)
        {
            // Both arguments are checked before any registry access; an empty subkey name is
            // rejected too.
            Guard.ArgumentNotNull(rootKey, "rootKey - Root Registry Key");
            Guard.ArgumentNotNullOrEmptyString(subKey, "Subkey");

            m_Root = rootKey;
            m_Subkey = subKey;

            // The open or create goes through the key returned by Tools.GetParentKey, which is
            // disposed when this block ends; the subkey handle it returns stays open.
            using (RegistryKey parent = Tools.GetParentKey(rootKey))
            {
                // AllAccess covers read, write and create, so the demand fails unless the callers
                // hold all three.
                RegistryPermissionAccess loginInfo = RegistryPermissionAccess.AllAccess;
                try
                {
                    RegistryPermission rp = new RegistryPermission(loginInfo, rootKey.Name);
                    // A failed demand throws SecurityException, which the handler below rewraps
                    // with the key and subkey names.
                    rp.Demand();

                    // Existence is tested against rootKey, and the result only picks between
                    // opening and creating.
                    if (Tools.RegistrySubKeyExists(rootKey, subKey))
                    {
                        // The second argument opens the existing subkey writable, so RegistryValue
                        // writes through it can succeed.
                        m_Key = parent.OpenSubKey(subKey, true);
                    }
                    else
                    {
                        // CreateSubKey returns the new subkey already open for writing.
                        m_Key = parent.CreateSubKey(subKey);
                    }
                    
                }
                catch (ObjectDisposedException e) { throw e; }
                catch (System.UnauthorizedAccessException e) { throw new SecurityException(string.Format(CultureInfo.CurrentCulture, "User has no permission to create a subkey in Windows Registry. Registry Key:{0}, Subkey: {1}", rootKey, subKey), e); }
                catch (SecurityException e) { throw new SecurityException(string.Format(CultureInfo.CurrentCulture, "Registry configuration failed due to security exception. Registry Key:{0}, Subkey: {1}", rootKey, subKey), e); }
            }
        }

        #endregion Constructors

    }
}
