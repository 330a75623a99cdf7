using System;

namespace daltebex.EnterpriseInformationService.Registration
{
    /// <summary>
    /// Provides assembly expiration attribute.
    /// </summary>
    public sealed class AssemblyExpirationAttribute : BaseAssemblyAttribute
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the AssemblyExpirationAttribute class.
        /// </summary>
        /// <param name="expiryDate">Date of which assembby becomes not available.</param>
        public AssemblyExpirationAttribute(DateTime expiryDate)
        {
            this.m_ExpiryDate = expiryDate;
            // Only exactly DateTime.MaxValue counts as never expiring; any other date, even a far
            // one, does not.
            if (expiryDate == DateTime.MaxValue)
            {
                m_IsNeverExpired = true;
            }
        }
        /// <summary>
        /// Initializes a new instance of the AssemblyExpirationAttribute class.
        /// </summary>
        /// <param name="neverExpired">The first parameter contains result value on check operation
        /// on the current assembly for an expire licensing.</param>
        public AssemblyExpirationAttribute(bool neverExpired) : base()
        {
            this.m_IsNeverExpired = neverExpired;
            // When neverExpired is false, ExpiryDate stays DateTime.MinValue.
            if (neverExpired)
            {
                this.m_ExpiryDate = DateTime.MaxValue;
            }
        }

        /// <summary>
        /// Initializes a new instance of the AssemblyExpirationAttribute class.
        /// </summary>
        private AssemblyExpirationAttribute()
            : base()
        {
        }
        #endregion

        /// <summary>
        /// Return flag that indentifies that the expire date is MaxDate or not.
        /// </summary>
        public bool NeverExpired
        {
            get { return this.m_IsNeverExpired; }
        }
        private bool m_IsNeverExpired = false;

        /// <summary>
        /// Returns the expire date, date of which assembby becomes not available.
        /// </summary>
        public DateTime ExpiryDate
        {
            get { return m_ExpiryDate; }
        }
        private DateTime m_ExpiryDate = DateTime.MinValue;
    }
}
