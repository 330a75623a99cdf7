/*
 * Attribute holding the EIS version and registration key version a product was registered with,
 * plus a transmission flag; both versions are fixed at construction.
 */
namespace daltebex.EnterpriseInformationService.Registration
{
	public sealed class ProductRegistrationAttribute : BaseAssemblyAttribute
	{
		#region properties

		/// <summary>
		/// The only field that can change after construction; set to false when the two-argument
		/// constructor is used.
		/// </summary>
		private bool m_SetUpProductTransmission;
		public bool SetUpProductTransmission
		{
			get
			{
				return this.m_SetUpProductTransmission;
			}
			set
			{
				this.m_SetUpProductTransmission = value;
			}
		}

		private readonly EISVersion m_EISVersionApplied;
		public EISVersion EISVersionApplied
		{
			get
			{
				return this.m_EISVersionApplied;
			}
		}

		private readonly RKVersion m_RKVersion;
		public RKVersion RegistrationKeyVersion
		{
			get
			{
				return this.m_RKVersion;
			}
		}

		#endregion

		#region Constructors

		/// <summary>
		/// Private, so callers must supply both versions.
		/// </summary>
		private ProductRegistrationAttribute()
			: base()
		{
		}

		/// <summary>
		/// Delegates with false, leaving transmission off.
		/// </summary>
		public ProductRegistrationAttribute(EISVersion version, RKVersion theKey)
			: this(version, theKey, false)
		{
		}

		public ProductRegistrationAttribute(EISVersion version, RKVersion theKey, bool TurnOnDataTransmission)
			: base()
		{
			this.m_EISVersionApplied = version;
			this.m_RKVersion = theKey;
			this.m_SetUpProductTransmission = TurnOnDataTransmission;
		}
		#endregion
	}
}
