using System;
using System.Runtime.Serialization;
using daltebex;
namespace daltebex.EnterpriseInformationService.Exceptions {
   /// <summary>
   /// Thrown when the required EIS can't find the ServiceController for EIS.  Almost
   /// certainly the service needs to be installed.
   /// </summary>
   [Serializable()]
   public class ServiceControllerInitException : EISExceptionBase {
      /// <summary>
      /// Default (no argument) constructor 
      /// </summary>
      public ServiceControllerInitException()
         : base("EIS server is not installed on this machine.", new System.InvalidOperationException("EIS Service must be installed."), true) {
         // Runs after the base constructor body, so this fixed source description replaces any
         // value the base assigned.
         SourceDescription = "Fabrikam EIS Service";
      }
      /// <summary>
      /// A single argument constructor
      /// </summary>
      /// <param name="message">The message for this exception</param>
      public ServiceControllerInitException(string message)
         : base(message, new System.InvalidOperationException(""), true) {
         // Only the message differs from the default constructor; the inner
         // InvalidOperationException has an empty message, and the source description stays the
         // same.
         SourceDescription = "Fabrikam EIS Service";
      }
      /// <summary>
      /// Constructor required for Serialization
      /// </summary>
      protected ServiceControllerInitException(SerializationInfo info, StreamingContext context)
         : base(info, context) {
      }
   }
}
