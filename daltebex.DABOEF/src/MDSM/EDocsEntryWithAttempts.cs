using System;

namespace daltebex.DABOEF.MDSM
{
   using Shasta.Framework;

   /// <summary>
   /// E-docs entry that also records how many send attempts were made and when resending began, so
   /// a caller can limit or time its retries.
   /// </summary>
   public class EDocsEntryWithAttempts : EDocsEntry
   {
      #region Properties
      /// <summary>
      /// Gets or sets the attempts count.
      /// </summary>
      /// <value>
      /// The attempts count.
      /// </value>
      public int AttemptsCount { get; set; }

      /// <summary>
      /// Gets or sets the resending start time.
      /// </summary>
      /// <value>
      /// The resending start time.
      /// </value>
      public DateTime ResendingStartTime { get; set; }
      #endregion

      #region Constructors
      /// <summary>
      /// Initializes a new instance of the EDocsEntryWithAttempts class.
      /// </summary>
      public EDocsEntryWithAttempts()
      {
      }
      #endregion
   }
}
