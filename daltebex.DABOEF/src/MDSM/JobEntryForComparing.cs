using System;
using System.Data.SqlClient;

namespace daltebex.DABOEF.MDSM
{
   /// <summary>
   /// One job's ID and zipped MD file name, read from a single data reader row.
   /// </summary>
   public class JobEntryForComparing
   {
      #region Properties 

      /// <summary>
      /// Gets or sets the MDSM job ID.
      /// </summary>
      /// <value>The MDSM job ID.</value>
      public long MDSMJobID { get; set; }

      /// <summary>
      /// Gets or sets the name of the zipped MD file.
      /// </summary>
      /// <value>The name of the zipped MD file.</value>
      public string MDFileNameZip { get; set; }
      #endregion

      #region Constructors

      /// <summary>
      /// Initializes a new instance of the JobEntryForComparing class.
      /// </summary>
      /// <param name="reader">The reader.</param>
      public JobEntryForComparing(SqlDataReader reader)
      {
         // The reader row must hold both columns; a database null in MDSMJobID makes the cast
         // throw, while a null file name becomes an empty string.
         MDSMJobID = (long)reader["MDSMJobID"];
         MDFileNameZip = Convert.ToString(reader["MDFileNameZip"]);
      }

      #endregion
   }
}
