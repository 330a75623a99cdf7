using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace daltebex.EnterpriseInformationService.Exceptions
{
  /// <summary>
  /// Licence period errors. These follow the same rules as LicenseKeyException: both actions by
  /// default, or an action the caller chooses.
  /// </summary>
  [Serializable]
  public class LicensePeriodException : EISExceptionBase
  {

    /// <summary>
    /// Initializes a new instance of the <see cref="T:LicensePeriodException"/> class.
    /// </summary>
    /// <param name="message">The message.</param>
    public LicensePeriodException( string message ) : base( message, false ) 
    {
      SourceDescription = "Contoso License Manager";
      // Both flags together, so the error is passed up and is also shown as a message.
      OnError = EISErrorAction.Upthrow | EISErrorAction.ShowMessage;
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="T:LicensePeriodException"/> class.
    /// </summary>
    /// <param name="message">The message.</param>
    /// <param name="innerException">The inner exception.</param>
    public LicensePeriodException( string message,
                                   Exception innerException ) :
      base( message, innerException, false ) 
    { 
      SourceDescription = "Contoso License Manager";
      OnError = EISErrorAction.Upthrow | EISErrorAction.ShowMessage;
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="T:LicensePeriodException"/> class.
    /// </summary>
    /// <param name="message">The message.</param>
    public LicensePeriodException( string message, EISErrorAction errorAction )
      : base( message, false )
    {
      SourceDescription = "Contoso License Manager";
      // The action is stored exactly as given and is not checked.
      OnError = errorAction;
    }


    /// <summary>
    /// Required so the serializable type can be deserialized.
    /// </summary>
    protected LicensePeriodException( SerializationInfo info,
                                      StreamingContext context ) :
      base( info, context )
    { }



    
  }
}
