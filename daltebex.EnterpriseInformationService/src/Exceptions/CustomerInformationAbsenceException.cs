/*
 * Defines an exception for missing or incomplete customer registration data; each public
 * constructor tags it with a fixed source description and an error action that both rethrows and
 * shows a message.
 */
using System;

namespace daltebex.EnterpriseInformationService.Exceptions
{
	/// <summary>
	/// Thrown when customer registration information is missing or incomplete.
	/// </summary>
	[Serializable]
	public class CustomerInformationAbsenceException : EISExceptionBase
	{
		private const string _defaultMessage = "The Registration System has detected that your customer information is missing or incomplete.\r\nPlease fill out your customer registration form in the Product Management Center and try again.";

		/// <summary>
		/// Uses the built-in registration prompt as its message and sets ConsiderAsUnhandled to
		/// false directly, whereas the other constructors pass a false argument to the base
		/// instead.
		/// </summary>
		public CustomerInformationAbsenceException()
			: base(_defaultMessage)
		{
			this.SourceDescription = "Fabrikam License Manager";
			this.ConsiderAsUnhandled = false;
			this.OnError = EISErrorAction.Upthrow | EISErrorAction.ShowMessage;
		}
		public CustomerInformationAbsenceException(string message)
			: base(message, false)
		{
			this.SourceDescription = "Fabrikam License Manager";
			this.OnError = EISErrorAction.Upthrow | EISErrorAction.ShowMessage;
		}
		public CustomerInformationAbsenceException(string message, Exception innerException)
			: base(message, innerException, false)
		{
			this.SourceDescription = "Fabrikam License Manager";
			this.OnError = EISErrorAction.Upthrow | EISErrorAction.ShowMessage;
		}
		/// <summary>
		/// Rebuilds state only through the base constructor, so the property assignments the other
		/// constructors make are not repeated here.
		/// </summary>
		protected CustomerInformationAbsenceException(
		System.Runtime.Serialization.SerializationInfo info,
		System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{ }
	}
}
