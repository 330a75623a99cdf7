using System;

namespace daltebex.UtilX.Converter
{
	/// <summary>
	/// This class implements a class inheriting EventArgs to be used
	/// by the class to send progress information to event subscriber(s).
	/// </summary>
	public class ProgressEventArgs : EventArgs
	{
		#region Fields

		/// <summary>
		/// Progress
		/// </summary>
		private Progress progress;

		#endregion

		#region Properties

		/// <summary>
		/// Progress
		/// </summary>
		public Progress Progress
		{
			get {return progress;}
			set {progress = value;}
		}

		#endregion

		#region Constructor

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="progress">progress instance</param>
		public ProgressEventArgs(Progress progress)
		{
			// The same Progress instance is passed for every notice, so a listener sees its live
			// values, not a snapshot.
			this.progress = progress;	
		}

		#endregion
	}
}
