/*
 * Holds the inputs of a registration key and hands the key work to an IRegistrationKeyProvider
 * supplied at construction. Most input setters compare the new value with the stored one, store it
 * and raise a matching Changed event carrying the old and new values. KeyExpired and
 * RegistrationType raise theirs on every assignment. GetKey and GetHash pass the entity itself to
 * the provider and keep the results in RegistrationKey and HashCode, neither of which has a public
 * setter. ClearEntity and ClearKey write fields directly and raise no events, and EmptyContract
 * reports whether the inputs are complete enough for a key.
 */
using System;
using daltebex.CommonX.ProductManager;
using daltebex.CommonX;
using daltebex.EnterpriseInformationService.DAT;

namespace daltebex.EnterpriseInformationService.Registration
{
    /// <summary>
    /// Represents a registration key entity.
    /// </summary>
    public class RegistrationKeyEntity : IRegistrationKey, IDataContractRow
    {
        #region fields & props of IRegistrationKey
        private ProductManager.ProductIDs m_ProductID;
        #region product ID
        /// <summary>
        /// Plain property with no change event. The one-argument constructor leaves it at 0, which
        /// EmptyContract treats as missing.
        /// </summary>
        public ProductManager.ProductIDs Product { get => m_ProductID; set => m_ProductID = value; }
        #endregion

        #region Code of customer
        private string m_CustomerCode = String.Empty;
        public event System.EventHandler<ChangeDataEventArgs<string>> ChangedCustomerCode;
        public string CustomerCode
        {
            set
            {
                // Only a real change notifies, so assigning the same code twice raises
                // ChangedCustomerCode once.
                if (m_CustomerCode != value)
                {
                    string oldValue = m_CustomerCode;
                    m_CustomerCode = value;
                    this.OnCustomerCodeChanged(oldValue);
                }
            }
            get { return m_CustomerCode; }
        }

        /// <summary>
        /// Virtual so a subclass can react; the args carry the old value and the new value already
        /// stored.
        /// </summary>
        protected virtual void OnCustomerCodeChanged(string original)
        {
            if (ChangedCustomerCode != null)
            {
                ChangedCustomerCode(this,
                    new ChangeDataEventArgs<string>(original, m_CustomerCode));
            }
        }
        #endregion

        #region ZipCode
        private string m_CustomerZip = String.Empty;        //!< ZipCode member
        public event System.EventHandler<ChangeDataEventArgs<string>> ChangedZipCode;
        public string CustomerZip
        {
            set
            {
                if (m_CustomerZip != value)
                {
                    string oldValue = m_CustomerZip;
                    // The value is trimmed before it is stored, e.g. " 12345 " is kept as "12345".
                    m_CustomerZip = value.Trim();
                    this.OnCustomerZipChanged(oldValue);
                }
            }
            get { return m_CustomerZip; }
        }
        /// <summary>
        /// Sets the zip without trimming and without raising ChangedZipCode; null or empty input is
        /// ignored and the current zip stays.
        /// </summary>
        protected void SetZipCode(string zipCode)
        {
            if (!String.IsNullOrEmpty(zipCode))
            {
                m_CustomerZip = zipCode;
            }
        }
        protected virtual void OnCustomerZipChanged(string original)
        {
            if (ChangedZipCode != null)
            {
                ChangedZipCode(this,
                    new ChangeDataEventArgs<string>(original, m_CustomerZip));
            }
        }
        #endregion

        #region Issue date
        /// <summary>
        /// Defaults to the creation time in UTC.
        /// </summary>
        private DateTime m_KeyIssued = DateTime.UtcNow;	//!< Date when key was issued
        public event System.EventHandler<ChangeDataEventArgs<DateTime>> ChangedIssueDate;
        public DateTime KeyIssued
        {
            get
            {
                return m_KeyIssued;
            }
            set
            {
                // DateTime equality compares ticks only, so a value that differs only in Kind
                // counts as unchanged and raises no event.
                if (m_KeyIssued != value)
                {
                    DateTime oldValue = m_KeyIssued;
                    m_KeyIssued = value;
                    OnIssueDateChanged(oldValue);
                }
            }
        }
        protected virtual void OnIssueDateChanged(DateTime original)
        {
            if (ChangedIssueDate != null)
            {
                ChangedIssueDate(this,
                    new ChangeDataEventArgs<DateTime>(original, m_KeyIssued));
            }
        }
        #endregion

        #region ExpiryDate
        private DateTime m_KeyExpired = DateTime.UtcNow;//!< Date when key was expired
        public event System.EventHandler<ChangeDataEventArgs<DateTime>> ChangedExpiryDate;
        public DateTime KeyExpired
        {
            set
            {
                // Unlike KeyIssued, there is no equality check here, so every assignment raises
                // ChangedExpiryDate, even with the same date.
                DateTime oldValue = m_KeyExpired;
                m_KeyExpired = value;
                OnExpiryDateChanged(oldValue);
            }
            get { return m_KeyExpired; }
        }
        protected virtual void OnExpiryDateChanged(DateTime original)
        {
            if (ChangedExpiryDate != null)
            {
                ChangedExpiryDate(this,
                    new ChangeDataEventArgs<DateTime>(original, m_KeyExpired));
            }
        }
        #endregion

        #region NumberOfUses
        private byte m_NumberOfUsersAllowed = 1;//!< Number of Users Allowed
        public event System.EventHandler<ChangeDataEventArgs<byte>> ChangedNumberOfUsersAllowed;
        public byte NumberOfUsersAllowed
        {
            set
            {
                // The range check runs only on a change, so assigning the current value never
                // throws. A new value outside 1..15, e.g. 0 or 16, throws and leaves the old value
                // in place.
                if (m_NumberOfUsersAllowed != value)
                {
                    if (value > 0 && value < 16)
                    {
                        byte oldValue = m_NumberOfUsersAllowed;
                        m_NumberOfUsersAllowed = value;
                        OnNumberOfUsersAllowedChanged(oldValue);
                    }
                    else 
                    {
                        throw new ArgumentOutOfRangeException(
                            "NumberOfUsersAllowed",
                            value,
                            "Parameter 'Number of users allowed' is in range from 1 to 15.");
                    }
                }
            }
            get { return m_NumberOfUsersAllowed; }
        }
        protected virtual void OnNumberOfUsersAllowedChanged(byte original)
        {
            if (ChangedNumberOfUsersAllowed != null)
            {
                ChangedNumberOfUsersAllowed(this,
                    new ChangeDataEventArgs<byte>(original, m_NumberOfUsersAllowed));
            }
        }
        #endregion

        #region productfeaturebit
        private long m_ProductFeatureBitMask = 0;//!< product feture bit mask setting
		public event System.EventHandler<ChangeDataEventArgs<long>> ChangedProductFeatureBitMask;
		public long ProductFeatureBitMask
		{
			set
            {
                if (m_ProductFeatureBitMask != value)
                {
                    // Only an upper bound from the method provider is checked here. A negative
                    // mask passes this setter, and EmptyContract then reports it as missing data.
                    if (value <= RegistrationKeyMethodProvider.MaxFeatureBitMask)
                    {
                        long oldValue = m_ProductFeatureBitMask;
                        m_ProductFeatureBitMask = value;
                        OnProductFeatureBitMaskChanged(oldValue);
                    }
                    else
                    {
                        throw new ArgumentOutOfRangeException(
                            "ProductFeatureBitMask",
                            value,
                            String.Format(
                                "The Bit mask of Product Features allowed to be turned on is less than '{0}'",
                                int.MaxValue));
                    }
                }
            }
			get { return m_ProductFeatureBitMask;}
		}
        protected virtual void OnProductFeatureBitMaskChanged(long original)
        {
            if (ChangedProductFeatureBitMask != null)
            {
                ChangedProductFeatureBitMask(this,
                    new ChangeDataEventArgs<long>(original, m_ProductFeatureBitMask));
            }
        }
        #endregion

        #region TemplateID
        private int m_TemplateID = 0;//!< Template id
        public event System.EventHandler<ChangeDataEventArgs<int>> ChangedTemplate;
        public int Template
        {
            get { return m_TemplateID; }
            set
            {
                if (m_TemplateID != value)
                {
                    int oldValue = m_TemplateID;
                    m_TemplateID = value;
                    OnTemplateChanged(oldValue);
                }
            }
        }
        protected virtual void OnTemplateChanged(int original)
        {
            if (ChangedTemplate != null)
            {
                ChangedTemplate(this,
                    new ChangeDataEventArgs<int>(original, m_TemplateID));
            }
        }
        #endregion

        #region RegistrationType
        private byte m_RegistrationType = (byte)0;//!< Type of registration
        public event System.EventHandler<ChangeDataEventArgs<byte>> ChangedRegistrationType;
        public byte RegistrationType
        {
            set
            {
                // No equality check: every assignment raises ChangedRegistrationType.
                byte oldValue = m_RegistrationType;
                m_RegistrationType = value;
                OnRegistrationTypeChanged(oldValue);
            }
            get { return m_RegistrationType; }
        }
        protected virtual void OnRegistrationTypeChanged(byte original)
        {
            if (ChangedRegistrationType != null)
            {
                ChangedRegistrationType(this,
                    new ChangeDataEventArgs<byte>(original, m_RegistrationType));
            }
        }
        #endregion

        #region RegistrationKey
        private string m_RegistrationKey = String.Empty;//!< Registration key as encrypted string
        public event System.EventHandler<ChangeDataEventArgs<string>> ChangedRegistrationKey;
        /// <summary>
        /// Read-only: the key changes only through GetKey, ClearKey and ClearEntity.
        /// </summary>
        public string RegistrationKey
        {
            get { return m_RegistrationKey; }
        }
        protected virtual void OnRegistrationKeyChanged(string original)
        {
            if (ChangedRegistrationKey != null)
            {
                ChangedRegistrationKey(this,
                    new ChangeDataEventArgs<string>(original, m_RegistrationKey));
            }

        }
        #endregion

        #region HashCode
        private int m_RKHashCode = 0;
        /// <summary>
        /// Zero until GetHash stores the provider's hash; ClearEntity does not reset it.
        /// </summary>
        public int HashCode
        {
            get { return m_RKHashCode; }
        }
        #endregion
        #endregion Fields

		#region fields & props
		private bool m_USACompatible = true;				//!< Is in US or Not
		/// <summary>
		/// Switched by the USACompatible setter between the provider's US and foreign zip lengths.
		/// </summary>
		private int m_MaxZipLength = RegistrationKeyMethodProvider.MaxForeignZipLength;//!< Maximum length of the zip-code available

        /// <summary>
        /// Assigned by the public constructors, which reject a null provider.
        /// </summary>
        private readonly IRegistrationKeyProvider m_Provider;
		#endregion
		
		#region Public Methods & Props
		#region Key Version

		public RKVersion KeyVersion
		{
			// The key version comes from the provider, not from the entity's state.
			get { return m_Provider.KeyVersion; }
		}

        public bool ValidateParameters()
        {
            // The provider judges the entity's current field values; no check is made here.
            return m_Provider.ValidateParameters(this);
        }

		/// <summary>
		/// Shows if current zip code is numeric.
		/// </summary>
		/// <returns>bool</returns>
		public bool NumericZipCode()
		{
                    return m_Provider.NumericZipCode(this);
		}

		/// <summary>
		/// Show is the product in USA Compatible or not
		/// </summary>
		public bool USACompatible
		{
			set {
				// Assigning the flag also picks the matching zip-length limit, so MaxZipLength
				// agrees with the flag after every assignment.
				m_USACompatible = value;
				if (m_USACompatible == true)
					m_MaxZipLength = RegistrationKeyMethodProvider.MaxUSAZipLength;
				else
					m_MaxZipLength = RegistrationKeyMethodProvider.MaxForeignZipLength;
				}
			get { return m_USACompatible; }
		}

		/// <summary>
		/// Gets the Maximum length of the zip-code available.
		/// </summary>
		public int MaxZipLength
		{
			get { return m_MaxZipLength; }
		}

 		/// <summary>
		/// Compare the partial zip-code with the fully qualified zip-code as required by the 
		/// generation method.  This is only relevant to US and UK zip-codes for each zip-code
		/// is uniquely Parameterized by it's high order codes.
		/// </summary>
		/// <param name="zip">The zip to be compared.  It can be either the complete compared zip or a sub-part.</param>
		/// <returns>bool</returns>
		public bool ZipCodeEqual(String zip)
		{
                    // The comparison is done entirely by the provider, which is given this entity.
                    return m_Provider.ZipCodeEqual(zip, this);
		}

		#endregion
		#region Key Operation
		//! <summary>	 Call Key Generator method and return new generated registration key.
		//! </summary>
		public void GetKey()
		{
			// The old key is kept so that ChangedRegistrationKey fires only when the provider's
			// key differs from it.
			string oldValue = m_RegistrationKey;
			m_RegistrationKey = m_Provider.GetKey(this);
			if (oldValue != m_RegistrationKey)
			{
				OnRegistrationKeyChanged(oldValue);
			}
		}
		/// <summary>
		/// Clears generated key stored in current RK entity.
		/// </summary>
		public void ClearKey()
		{
			m_RegistrationKey = String.Empty;  // don't notify
		}

		/// <summary>
		/// Calculates hash for current key.
		/// </summary>
		public void GetHash()
		{
            // The result is kept in HashCode. It is not recomputed when fields change, so call
            // this again after edits.
            this.m_RKHashCode = m_Provider.GetHash(this);
		}

		/// <summary>
		/// Clears all fields in RK entity
		/// </summary>
		public virtual void ClearEntity()
		{
			// Fields are written directly, so no change events fire. Product, USACompatible,
			// MaxZipLength and HashCode keep their values. The reset state counts as empty in
			// EmptyContract, e.g. because of the empty customer code and registration type 0.
			m_RegistrationKey = String.Empty;
			m_KeyIssued = DateTime.Now;
			m_KeyExpired = DateTime.Now;
			m_RegistrationType = (byte)0;
			m_NumberOfUsersAllowed = 1;
			m_ProductFeatureBitMask = (long)0;
			m_CustomerCode = "";
			m_CustomerZip = "";
			m_TemplateID = 0;
		}
        #endregion


        #region Constructor & Destructor
        /// <summary>
        /// Creates a new instance of RegistrationKeyEntity.
        /// </summary>
        /// <param name="productID">Product which the key belongs to.</param>
        /// <param name="provider">Provider of the key methods.</param>
        public RegistrationKeyEntity(ProductManager.ProductIDs productID, IRegistrationKeyProvider provider)
		{
            // A null provider is rejected here, since every key operation is delegated to it.
            Guard.ArgumentNotNull(provider, "provider", "IRegistrationKeyProvider must not be null.");
			m_ProductID = productID;
            m_Provider = provider;
		}
        /// <summary>
        /// Product 0 makes EmptyContract true until Product is set.
        /// </summary>
        public RegistrationKeyEntity(IRegistrationKeyProvider provider)
            : this((ProductManager.ProductIDs)0, provider)
        {
        }
        private RegistrationKeyEntity()
        {
        }
        #endregion
		
        /// <summary>
        /// Issue date,  can get depending on generator method.
        /// </summary>
        /// <returns>DateTime</returns>
        public virtual DateTime GetInitalDate()
        {
            // Static provider value; virtual so a subclass can supply another start date.
            return RegistrationKeyMethodProvider.GetMinimalKeyDate();
        }

        /// <summary>
        /// Shows whether the entity lacks data required for a key.
        /// </summary>
        public bool EmptyContract
        {
            get
            {
                // Any single failing test makes the contract empty, e.g. zip "1234" is shorter
                // than 5 characters. For the byte fields NumberOfUsersAllowed and
                // RegistrationType, only 0 can fail. The dates fail only at DateTime.MinValue or
                // MaxValue.
                bool empty = String.IsNullOrEmpty(CustomerCode) ||
                    String.IsNullOrEmpty(CustomerZip) ||
                    CustomerZip.Length < 5 ||
                    KeyIssued <= DateTime.MinValue ||
                    KeyIssued >= DateTime.MaxValue ||
                    KeyExpired <= DateTime.MinValue ||
                    KeyExpired >= DateTime.MaxValue ||
                    NumberOfUsersAllowed <= 0 ||
                    RegistrationType <= 0 ||
                    ProductFeatureBitMask < 0 ||
                    Product == (ProductManager.ProductIDs)0;
                return empty;
            }
        }
		#endregion	
    }
}
