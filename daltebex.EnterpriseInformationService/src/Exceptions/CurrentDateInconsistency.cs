using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace daltebex.EnterpriseInformationService.Exceptions
{
  /// <summary>
  /// The exception that is thrown if there are differences between
  /// the WINDOWS system date time and the timestamp read in the SENTINEL protection key.
  /// </summary>
  [Serializable]
  public class CurrentDateInconsistency : EISExceptionBase
  {

    /// <summary>
    /// Initializes a new instance of the <see cref="T:CurrentDateInconsistency"/> class.
    /// </summary>
    /// <param name="message">The message.</param>
    public CurrentDateInconsistency( string message ) : base( message, false )
    { SourceDescription = "Contoso License Manager"; }

    /// <summary>
    /// Initializes a new instance of the <see cref="T:CurrentDateInconsistency"/> class.
    /// </summary>
    /// <param name="message">The message.</param>
    /// <param name="innerException">The inner exception.</param>
    public CurrentDateInconsistency( string message, Exception innerException ) :

      base( message, innerException, false )
    { SourceDescription = "Contoso License Manager"; }

    /// <summary>
    /// Deserialization constructor, required so this serializable exception can be rebuilt from a
    /// stream. Unlike the licence exceptions, no constructor here sets OnError, so that value stays
    /// whatever the base class gives it.
    /// </summary>
    protected CurrentDateInconsistency( SerializationInfo info,
                                    StreamingContext context ) :
      base( info, context )
    { }



    
  }
}
