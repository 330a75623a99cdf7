namespace daltebex.DABOEF.MDSM
{
   /// <summary>
   /// Header fields of an e-docs entry, all kept as strings: job identity, history sequence and
   /// status, the original and MD software that produced the job, and user options.
   /// </summary>
   public class EDocEntryHeaderRecord
   {
      #region Properties

      /// <summary>
      /// Gets or sets the job ID.
      /// </summary>
      /// <value>The job ID.</value>
      public string JobID { get; set; }

      /// <summary>
      /// Gets or sets the history seq number.
      /// </summary>
      /// <value>The history seq number.</value>
      public string HistorySeqNumber { get; set; }

      /// <summary>
      /// Gets or sets the job number.
      /// </summary>
      /// <value>The job number.</value>
      public string JobNumber { get; set; }

      /// <summary>
      /// Gets or sets the name of the job.
      /// </summary>
      /// <value>The name of the job.</value>
      public string JobName { get; set; }

      /// <summary>
      /// Gets or sets the history status.
      /// </summary>
      /// <value>The history status.</value>
      public string HistoryStatus { get; set; }

      /// <summary>
      /// Gets or sets the name of the original software vendor.
      /// </summary>
      /// <value>The name of the original software vendor.</value>
      public string OriginalSoftwareVendorName { get; set; }

      /// <summary>
      /// Gets or sets the name of the original software product.
      /// </summary>
      /// <value>The name of the original software product.</value>
      public string OriginalSoftwareProductName { get; set; }

      /// <summary>
      /// Gets or sets the original software version.
      /// </summary>
      /// <value>The original software version.</value>
      public string OriginalSoftwareVersion { get; set; }

      /// <summary>
      /// Gets or sets the name of the MD software vendor.
      /// </summary>
      /// <value>The name of the MD software vendor.</value>
      public string MDSoftwareVendorName { get; set; }

      /// <summary>
      /// Gets or sets the name of the MD software product.
      /// </summary>
      /// <value>The name of the MD software product.</value>
      public string MDSoftwareProductName { get; set; }

      /// <summary>
      /// Gets or sets the MD software version.
      /// </summary>
      /// <value>The MD software version.</value>
      public string MDSoftwareversion { get; set; }

      /// <summary>
      /// Gets or sets the user options.
      /// </summary>
      /// <value>The user options.</value>
      public string UserOptions { get; set; }

      #endregion

   }
}
