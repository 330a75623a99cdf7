/*
 * Exception type that carries only a message, raised when a user cancels.
 */
using System;

namespace daltebex.DABOX.FileTransferProcess
{
   public class CanceledByUserException : Exception
   {
      public CanceledByUserException(string message)
         : base(message)
      {
      }//endmethod
   }//endclass
}//endns
