/*
 * Collects the identity, version, expiry and registration settings of the running application for
 * the registration code. The constructor fills the build-time values from the entry assembly's
 * info and from two assembly attributes. Licensee, OEM and expiry message values start empty and
 * are filled later through the internal setters. The beta flag, read through ProductName and
 * IProductContextRegistration.BetaTime, comes from the Beta bit of the applied EIS version. The
 * development flag is simply the never-expired flag.
 */
namespace daltebex.EnterpriseInformationService
{
    using System;
    using System.Reflection;
    using System.IO;
    using System.Globalization;

    using daltebex.CommonX;
    using daltebex.CommonX.Assemblies;
    using daltebex.CommonX.ProductManager;
    using daltebex.EnterpriseInformationService.Registration;

    public sealed class ProductContext : IProductContextRegistration, IProductInfo
    {
        #region Private fields

        private Guid m_GUID;

        // Current product
        private ProductManager.Product m_Product;

        // Limits for application usage
        private bool m_NeverExpired;
        /// <summary>
        /// Stays at the day of construction unless an expiration attribute is found on the
        /// assembly.
        /// </summary>
        private DateTime m_ExpiryDate = DateTime.Today;
        private string m_ExpirationMessage = string.Empty;

        // Registration info
        private string m_ProductLicensed = string.Empty;
        private string m_ProductLicensedToCLient = string.Empty;
        private string m_OEMOwnerName = string.Empty;
        private string m_OEMProductName = string.Empty;

        // Features
        private Version m_ProductVersion;
        private string m_ProductCodeBase = string.Empty;
        private string m_ProductFileName = string.Empty;
        private string m_ProductCopyright = string.Empty;

        private bool m_NetworkApplication;
        private EISVersion m_EISVersion;
        private RKVersion m_KeyVersionAllowed;
        /// <summary>
        /// Readonly, so it can only be set in the constructor; it stays false when the registration
        /// attribute is absent.
        /// </summary>
        private readonly bool m_SetUpProductTransmission;
        #endregion Private fields

        private ProductContext()
        {
        }
        public ProductContext(Guid guid, ProductManager.Product product)
        {
            Guard.ArgumentNotNull(guid, "Current product GUID");
            Guard.ArgumentNotNull(product, "Current product context");

            m_GUID = guid;
            m_Product = product;

            wbAssemblyInfo ainfo = new wbAssemblyInfo(Assembly.GetEntryAssembly());

            m_ProductCopyright = ainfo.Copyright;
            m_ProductVersion = new Version(ainfo.Version);
            m_ProductCodeBase = ainfo.CodeBase;
            // Keeps only the last path segment of the code base, so ".../bin/app.exe" gives
            // "app.exe".
            m_ProductFileName = Path.GetFileName(ainfo.CodeBase);

            // Determine expiry date
            AssemblyExpirationAttribute expirationAttribute = Tools.GetAssemblyAttribute<AssemblyExpirationAttribute>();

            // Without the attribute, the never-expired flag stays false and the expiry date stays
            // today.
            if (null != expirationAttribute)
            {
                m_NeverExpired = expirationAttribute.NeverExpired;
                m_ExpiryDate = expirationAttribute.ExpiryDate;
            }

            // Determine registration version
            ProductRegistrationAttribute registrationAttribute = Tools.GetAssemblyAttribute<ProductRegistrationAttribute>();

            // Without the attribute, both version enums keep their default zero value and product
            // transmission stays off.
            if (null != registrationAttribute)
            {
                m_EISVersion = registrationAttribute.EISVersionApplied;
                m_KeyVersionAllowed = registrationAttribute.RegistrationKeyVersion;
                m_SetUpProductTransmission = registrationAttribute.SetUpProductTransmission;
            }
        }

        #region IProductContext  Properties

        /// <summary>
        /// Returns product GUID - this can be used to continue an already started registration session
        /// </summary>
        public Guid GUID {
            get { return m_GUID; }
        }

        /// <summary>
        /// 1. Product info
        /// </summary>
        public ProductManager.Product Product { get { return m_Product; } }

        public ProductManager.ProductIDs ProductID
        {
            get { return m_Product.ID; }
        }

        public string ShortName
        {
            get { return m_Product.Abbr; }
        }

        public string Description
        {
            get { return m_Product.Name; }
        }

        public string ProductName
        {
            get
            {
                // A non-empty OEM name replaces the product name entirely, so the beta suffix is
                // only added to the product's own name.
                if (false == string.IsNullOrEmpty(m_OEMProductName))
                    return m_OEMProductName;

                // For a product named "Planner" whose EIS version has the Beta bit set, this
                // returns "Planner (Beta)".
                return m_Product.Name + (IsBetaVersion() ? " (Beta)" : "");
            }
        }

        public bool ProductOEM
        {
            // Becomes true as soon as ProductOEMName is set to a non-empty string.
            get { return false == string.IsNullOrEmpty(m_OEMProductName); }
        }

        /// <summary>
        /// 2. Privileges - expiry date or variants of these...
        /// </summary>
        public bool NeverExpired
        {
            get { return m_NeverExpired; }
        }

        public DateTime ProductExpiryDate
        {
            get { return m_ExpiryDate; }
            // Internal setters let registration code in this assembly override the values taken
            // from the assembly attributes.
            internal set { m_ExpiryDate = value; }
        }

        public string ProductExpirationMessage
        {
            get { return m_ExpirationMessage; }
            internal set { m_ExpirationMessage = value; }
        }

        /// <summary>
        /// 3. Registration info
        /// </summary>
        public string ProductLicensed
        {
            get { return m_ProductLicensed; }
            internal set { m_ProductLicensed = value; }
        }

        public string ProductLicensedToClient
        {
            get { return m_ProductLicensedToCLient; }
            internal set { m_ProductLicensedToCLient = value; }
        }

        /// <summary>
        /// Returns true only when the given ID is the ID of the product this context was built for.
        /// </summary>
        public bool ProductStandalone(ProductManager.ProductIDs productID)
        {
            return (productID == m_Product.ID);
        }

        public string ProductOEMOwnerName
        {
            get { return m_OEMOwnerName; }
            internal set { m_OEMOwnerName = value; }
        }

        public string ProductOEMName
        {
            get { return m_OEMProductName; }
            internal set { m_OEMProductName = value; }
        }

        /// <summary>
        /// 4. Product features
        /// </summary>
        public string ProductCodeBase
        {
            get { return m_ProductCodeBase; }
        }

        public string ProductFileName
        {
            get { return m_ProductFileName; }
        }

        public Version ProductVersion
        {
            get { return m_ProductVersion; }
        }

        public string ProductVersionFormatted
        {
            get { return string.Format(CultureInfo.CurrentCulture, "Version: {0}", m_ProductVersion.ToString(3)); }
        }

        public string ProductCopyright
        {
            get { return m_ProductCopyright; }
        }

        public bool ProductSupportsNetwork
        {
            get { return m_NetworkApplication; }
        }

        #endregion IProductContext  Properties

        /// <summary>
        /// 4. Extensions for IRegistrationKeyGenerator methods
        /// </summary>
        bool IProductContextRegistration.DEVEnvironment
        {
            // Explicit interface members like this one are reachable only through an
            // IProductContextRegistration reference, not on ProductContext itself.
            get { return IsDevelopmentVersion(); }
        }

        bool IProductContextRegistration.BetaTime
        {
            get { return IsBetaVersion(); }
        }

        EISVersion IProductContextRegistration.EISApplied
        {
            get { return m_EISVersion; }
        }

        RKVersion IProductContextRegistration.RegistrationKeyVersion
        {
            get { return m_KeyVersionAllowed; }
        }

        bool IProductContextRegistration.SetUpProductTransmission
        {
            get { return m_SetUpProductTransmission; }
        }
        /// <summary>
        /// 5. Private methods
        /// </summary>
        private bool IsDevelopmentVersion()
        {
            // A development build is taken to be one whose expiration attribute marks it as never
            // expiring.
            return m_NeverExpired;
        }

        private bool IsBetaVersion()
        {
            // Tests one flag bit, so the result is true whenever Beta is set, whatever other bits
            // are combined with it.
            return (m_EISVersion & EISVersion.Beta) == EISVersion.Beta;
        }
    }
}
