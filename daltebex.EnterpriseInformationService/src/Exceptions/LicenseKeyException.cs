using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace daltebex.EnterpriseInformationService.Exceptions
{
  /// <summary>
  /// Licence key errors. By default they are both passed up and shown as a message.
  /// </summary>
  [Serializable]
  public class LicenseKeyException : EISExceptionBase
  {

    /// <summary>
    /// Initializes a new instance of the <see cref="T:LicenseKeyException"/> class.
    /// </summary>
    /// <param name="message">The message.</param>
    public LicenseKeyException( string message ) : base( message, false )
    {
      SourceDescription = "Contoso License Manager";
      // Both flags together, so the error reaches the caller and the user.
      OnError = EISErrorAction.Upthrow | EISErrorAction.ShowMessage;
		}

    /// <summary>
    /// Initializes a new instance of the <see cref="T:LicenseKeyException"/> class.
    /// </summary>
    /// <param name="message">The message.</param>
    /// <param name="innerException">The inner exception.</param>
    public LicenseKeyException( string message,
                                Exception innerException ) :
      base( message, innerException, false )
    {
      SourceDescription = "Contoso License Manager";
      OnError = EISErrorAction.Upthrow | EISErrorAction.ShowMessage;
		}

    /// <summary>
    /// Initializes a new instance of the <see cref="T:LicenseKeyException"/> class.
    /// </summary>
    /// <param name="message">The message.</param>
    public LicenseKeyException( string message, EISErrorAction actionOnError)
      : base(message, false)
    {
      SourceDescription = "Contoso License Manager";
      // The caller's action is stored exactly as given and is not checked, so passing no flags is
      // allowed.
      OnError = actionOnError;
    }


    /// <summary>
    /// Rebuilds the exception when it is deserialized.
    /// </summary>
    protected LicenseKeyException( SerializationInfo info,
                                    StreamingContext context ) :
      base( info, context )
    { }

    


  }
}
