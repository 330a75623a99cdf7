using System;
using daltebex.MsgX;

namespace daltebex.UtilX.Converter
{	
	/// <summary>
	/// Exception handling for the manager of the conversions.
	/// Note: Conversion will allow for specific exception messages to be passed.
	/// </summary>
	public class DataSourceException : Exception
	{
		/// <summary>
		/// DataSource Exception Message
		/// </summary>
		private static string DataSourceExceptionMessage = GeneralResources.ErrorDataSource;

		/// <summary>
		/// Default Constructor.
		/// </summary>
		public DataSourceException() : base(DataSourceExceptionMessage)
		{}
				
		/// <summary>
		/// Default Constructor.
		/// </summary>
		/// <param name="message">message to be sent up the exception chain</param>
		public DataSourceException(string message) : base(DataSourceExceptionMessage + "\n" + message)
		{}

		/// <summary>
		/// Handling for inner exceptions
		/// </summary>
		/// <param name="message">message to be sent up the chain</param>
		/// <param name="ex">exception with original exception attached</param>
		public DataSourceException(string message, Exception ex) : base(DataSourceExceptionMessage + "\n" + message, ex)
		{}
	}
}
