#region U S I N G

using System;
using System.Globalization;
using daltebex.CommonX;
using daltebex.CommonX.ProductManager;
using daltebex.EnterpriseInformationService.DAT.Contracts;
using daltebex.EnterpriseInformationService.Exceptions;
using daltebex.EnterpriseInformationService.ServerManager;
using daltebex.MsgX;
using daltebex.EnterpriseInformationService.EISRegistry;


#endregion

namespace daltebex.EnterpriseInformationService.Registration
{
  /// <summary>
  /// Produces and manages Registration.
  /// </summary>
	public abstract class ClientRegistrationManager : IRegistrationManager, IRegistrationInformation
	{
		#region F I E L D S

    /// <summary>
    /// Used only in Overwritten data-source mode; in Default mode the context's database config is
    /// returned instead.
    /// </summary>
    private wbiEISDataSourceConfig m_DBConnectionConfig = null;

    /// <summary>
    /// Encapsulates access to protected members of IRegistrationManagerContext object.
    /// </summary>
    protected readonly IRegistrationManagerContext m_RSMgrContext;

    /// <summary>
    /// Resolved lazily from the registry under the upper-cased product short name and created if
    /// missing.
    /// </summary>
    private IEISRegistryNode m_ProductNode = null;

		#endregion F I E L D S

    #region R E G I S T R A T I O N   T A G S

    /// <summary>
    /// <para>Supported.</para>
    /// <para>Returns WCF proxy object for operating with Product contract.</para>
    /// <para>The developer should not update Product contract unless the client 
    /// object already exist in the developers onw database and 
    /// all fields in the Product contract were populated by the 
    /// developer.</para>
    /// </summary>
    public IProductContract ProductService
    {
      get { return this.m_RSMgrContext.ProductService; }
    }

    /// <summary>
    /// <para>Supported.</para>
    /// <para>Returns WCF proxy object for operating with Statistic contract.</para>
    /// <para>The developer should never attempt to update Statistic contract.</para>
    /// </summary>
    public IStatContract StatService
    {
      get { return this.m_RSMgrContext.StatisticService; }
    }

    /// <summary>
    /// <para>Supported.</para>
    /// <para>Returns CustomerInfo object that contains basic client information about 
    /// the client that purchased or evaluates the product.</para>
    /// <para>The user can update CustomerInfo by sending an e-mail request  
    /// to the registration department.</para>
    /// </summary>
    public ICustomerInformation CustomerInfo
    {
      get { return this.m_RSMgrContext.CustomerInfo; }
    }

    /// <summary>
    /// <para>Supported.</para>
    /// <para>Property returns serialized string used for building ADO.NET or OLEDB connection string.</para>
    /// <para>The property also supports SET operation that allows to overwrite the 
    /// setting for database connection for the given product.</para>
    /// </summary>
    public wbiEISDataSourceConfig DatabaseConfig
    {
      get
      {
        // Default mode never touches the registry.
        if (m_RSMgrContext.UsedVersion.DataSourceVersion == DBConfigVersion.Default)
          return m_RSMgrContext.Database;

        if (m_ProductNode == null)
          this.SetProductNode();

        if (m_ProductNode != null)
        {
          // Re-read on every get, so a changed string in the registry rebuilds the cached config.
          string conString = m_ProductNode.GetStringItem("DBConnectionConfig", "");
          if (m_DBConnectionConfig == null)
          {
            m_DBConnectionConfig = new wbiEISDataSourceConfig();
            m_DBConnectionConfig.BuildConnectionString(conString, true);
            // Example format: "7, Reporting; 2.1.0" from product ID, description and formatted
            // version. Application name and workstation are assigned only when the config is first
            // built.
            m_DBConnectionConfig.ApplicationName = 
              String.Format("{0}, {1}; {2}", m_RSMgrContext.Product.ProductID, m_RSMgrContext.Product.Description, m_RSMgrContext.Product.ProductVersionFormatted);
            m_DBConnectionConfig.WorkstationID = Environment.MachineName;
          } // if
          else
            if (conString != m_DBConnectionConfig.GetString(true))
              m_DBConnectionConfig.BuildConnectionString(conString, true);
        } // if

        // Null when no product node is available and nothing was cached before.
        return m_DBConnectionConfig;
      }
      set
      {
        // Null or empty values, and any set outside Overwritten mode, are ignored without an
        // error.
        if (value == null || String.IsNullOrEmpty(value.ToString())) return;
        if (m_RSMgrContext.UsedVersion.DataSourceVersion != DBConfigVersion.Overwritten) return;
        
        // The cached value is replaced even when no node is obtained, so the getter returns it
        // without persisting it.
        m_DBConnectionConfig = value;
        if (m_ProductNode == null)
          this.SetProductNode();

        if (m_ProductNode != null)
        {
          m_DBConnectionConfig.ApplicationName = 
            String.Format("{0}, {1}; {2}", m_RSMgrContext.Product.ProductID, m_RSMgrContext.Product.Description, m_RSMgrContext.Product.ProductVersionFormatted);
          m_DBConnectionConfig.WorkstationID = Environment.MachineName;
          // Stored in the same form the getter compares against, then the registry is saved so the
          // value survives a restart.
          string conString = m_DBConnectionConfig.GetString(true);
          m_ProductNode.SetStringItem("DBConnectionConfig", conString);
          m_RSMgrContext.Registry.RegistrySave();
        } // if
      }
    }

    #endregion

    #region C O N S T R U C T I O N   A N D   P R E P A R A T I O N

    private ClientRegistrationManager()
    {
    } // .ctor

    /// <summary>
    /// <para>Supported.</para>
    /// <para>Constructs registration object.</para>
    /// <para>The behavior of the registration object is defined by concrete registration object.</para>
    /// </summary>
    /// <param name="managerContext">Context defines product information and request product contract.
    /// For integrated server components the most common context is client registration context. </param>
    public ClientRegistrationManager(IRegistrationManagerContext managerContext)
    {
      Guard.ArgumentNotNull(managerContext, "Context of Registration Manager");
      this.m_RSMgrContext = managerContext;

      // Resolving the node here may create it and save the registry during construction; with no
      // usable node the next line fails.
      if (m_RSMgrContext.UsedVersion.DataSourceVersion == DBConfigVersion.Overwritten)
      {
        this.SetProductNode();
        this.m_DBConnectionConfig = new wbiEISDataSourceConfig();
        this.m_DBConnectionConfig.BuildConnectionString(
          this.m_ProductNode.GetStringItem("DBConnectionConfig", String.Empty), true);
      } // if
    } // .ctor

    #endregion

    #region M E T H O D S

    private void SetProductNode()
    {
      // Example: short name "Abc" becomes node "ABC".
      string node_name = m_RSMgrContext.Product.ShortName.ToUpper();
      if (m_RSMgrContext.Registry.Global.NodeExists(node_name))
        m_ProductNode = m_RSMgrContext.Registry.GetNodeByName(node_name);
      else
      {
        // A newly created node is saved at once so later lookups by name find it.
        m_ProductNode =
          m_RSMgrContext.Registry.Global.CreateSubNode(node_name, m_RSMgrContext.Product.ProductName);
        m_RSMgrContext.Registry.RegistrySave();
      }
    }

    /// <summary>
    /// Sets registered customer name.
    /// </summary>
    /// <returns>Customer Name</returns>
    protected virtual string SetLicensedCustomer()
    {
      // Only null falls back to the resource name; an empty name is kept.
      return (this.m_RSMgrContext.CustomerInfo.CustomerName ?? GeneralResources.DalteBexInc);
    }

    /// <summary>
    /// Sets registered customer Code.
    /// </summary>
    /// <returns>Customer Code</returns>
    protected virtual string SetLicensedCustomerCode()
    {
      // Only null falls back to "WBMAIN".
      return (this.m_RSMgrContext.CustomerInfo.CustomerCode ?? "WBMAIN");
    }


    /// <summary>
    /// Copies values from the overridable hooks into the product context; the Get* methods below
    /// read them from there.
    /// </summary>
    protected void UpdateProductContext()
    {
      this.m_RSMgrContext.Product.ProductExpiryDate = SetExpiryDate();
      this.m_RSMgrContext.Product.ProductLicensed = SetLicensedCustomer();
      this.m_RSMgrContext.Product.ProductExpirationMessage = SetExpirationMessage();
      m_RSMgrContext.Product.ProductLicensedToClient = SetLicensedCustomerCode();
    } // UpdateProductContext(..)

    /// <summary>
    /// Sets product expiration date.
    /// </summary>
    protected abstract DateTime SetExpiryDate();

    protected abstract string SetExpirationMessage();

    protected abstract bool IsProductRegistrationValid(IRegistrationCertificateContentData registrationContent);

    protected abstract bool IsProductFeatureRegistrationValid(Int32 productFeatureID,
      IRegistrationCertificateContentData registrationContent);

    /// <summary>
    /// Supported.
    /// Gets the registration of the product.
    /// </summary>
    /// <returns>Returns True if the product is registered. Returns False if the product is not registred.</returns>
    public bool ValidateProductRegistration()
    {
      // The license is checked before the context update, so the expiry, licensee and message
      // getters reflect the hooks only after this has run.
      bool productRegistered = IsProductRegistrationValid(this.m_RSMgrContext.ProductLicense);
      this.UpdateProductContext();
      return productRegistered;
    } // ValidateProductRegistration(..)

    /// <summary>
    /// Supported.
    /// Gets the registration of the product feature.
    /// </summary>
    /// <returns>Returns TRUE if the product feature is registered. Returns FALSE if the product feature is not registered.</returns>
    public bool ValidateProductFeatureRegistration(int productFeatureID)
    {
      // Unlike product validation, this leaves the product context untouched.
      return this.IsProductFeatureRegistrationValid(productFeatureID, this.m_RSMgrContext.ProductLicense);
    } // ValidateProductFeatureRegistration(..)

    /// <summary>
    /// Gets registration key from the license.
    /// </summary>
    /// <returns>Return a registration key for the product.</returns>
    public virtual string GetRegistrationKey()
    {
      return this.m_RSMgrContext.ProductLicense.RegistrationKey;
    } // GetRegistrationKey(..)

    /// <summary>
    /// Supported.
    /// Returns True if the client information has been registered successfully.
    /// </summary>
    /// <returns>Returns True if the customer registration information exists.</returns>
    public virtual bool IsClientInformationAvailable()
    {
      // Either a zip code or a customer name is enough.
      return !String.IsNullOrEmpty(m_RSMgrContext.CustomerInfo.ZipCode) ||
                   !String.IsNullOrEmpty(m_RSMgrContext.CustomerInfo.CustomerName);
    } // IsClientInformationAvailable(..)

    /// <summary>
    /// Supported.
    /// Returns expiration date for the product.
    /// </summary>
    /// <returns></returns>
    public DateTime GetExpirationDate()
    {
      return this.m_RSMgrContext.Product.ProductExpiryDate;
    } // GetExpirationDate(..)

    /// <summary>
    /// Supported.
    /// Gets licensed customer registration information.
    /// </summary>
    /// <returns>Returns the name of the customer registered with the product.</returns>
    public string GetLicensedCustomer()
    {
      return this.m_RSMgrContext.Product.ProductLicensed;
    } // GetLicensedCustomer(..)

    /// <summary>
    /// Supported.
    /// Gets licensed customer Code registration information.
    /// </summary>
    /// <returns>Returns the code of the customer registered with the product.</returns>
    public string GetLicensedCustomerCode()
    {
      return this.m_RSMgrContext.Product.ProductLicensedToClient;
    } // GetLicensedCustomerCode()

    /// <summary>
    /// Supported.
    /// Gets expiration message.
    /// </summary>
    /// <returns>Returns a message displayed to the user when the product is going to be expired.</returns>
    public string GetExpirationMessage()
    {
      return this.m_RSMgrContext.Product.ProductExpirationMessage;
    } // GetExpirationMessage(..)

    /// <summary>
    /// <para>Supported.</para>
    /// <para>Returns a string formatted for the product expiration date.</para>
    /// </summary>
    /// <returns>Returns a long date ("D") formatted expiration date for the product.</returns>
    public string ExpiryDateToString()
    {
      // The text depends on the current culture's long date pattern.
      return string.Format(CultureInfo.CurrentCulture, "{0:D}", this.m_RSMgrContext.Product.ProductExpiryDate);
    } // ExpiryDateToString()

    /// <summary>
    /// <para>Supported.</para>
    /// <para>Returns version of regitered key for the application.</para>
    /// </summary>
    public RKVersion Version
    {
      // The context's Product must implement IProductContextRegistration, otherwise the cast
      // throws.
      get { return ((IProductContextRegistration)this.m_RSMgrContext.Product).RegistrationKeyVersion; }
    }

    #endregion

	} // ClientRegistrationManager
} // daltebex.EnterpriseInformationService.Registration
