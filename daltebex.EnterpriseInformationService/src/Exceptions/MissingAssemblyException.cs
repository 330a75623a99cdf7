using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using daltebex.MsgX;
using System.Security;

namespace daltebex.EnterpriseInformationService.Exceptions
{
  /// <summary>
  /// The two-string constructor builds its message from a resource format, with methodName and
  /// assemblyName as arguments {0} and {1}. string.Format throws FormatException if the format
  /// refers to a higher index. A call such as ("text", null) does not compile, because null matches
  /// both string and Exception.
  /// </summary>
  [Serializable]
  public class MissingAssemblyException : EISExceptionBase
  {

    /// <summary>
    /// Initializes a new instance of the <see cref="T:MissingAssemblyException"/> class.
    /// </summary>
    /// <param name="message">The message.</param>
    public MissingAssemblyException( string message ) : base( message )
    { SourceDescription = "Contoso EIS loader"; }

    /// <summary>
    /// Initializes a new instance of the <see cref="T:MissingAssemblyException"/> class.
    /// </summary>
    /// <param name="message">The message.</param>
    /// <param name="innerException">The inner exception.</param>
    public MissingAssemblyException( string message,
                                     Exception innerException ) :
      base( message, innerException )
    { SourceDescription = "Contoso EIS loader"; }


    /// <summary>
    /// Initializes a new instance of the <see cref="T:MissingAssemblyException"/> class.
    /// </summary>
    /// <param name="methodName">Name of the method.</param>
    /// <param name="assemblyName">Name of the assembly.</param>
    public MissingAssemblyException( string methodName, string assemblyName )
      : base(
      string.Format
    ( GeneralResources.EISCommon_ObligatoryAssemblyIsMissing, methodName,
      assemblyName)
      )
    { SourceDescription = "Contoso EIS loader"; }


    protected MissingAssemblyException( SerializationInfo info,
                                        StreamingContext context ) :
      base( info, context )
    { }



    
  }
}
