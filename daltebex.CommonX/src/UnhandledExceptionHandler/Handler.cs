using System;
using System.Diagnostics;
using System.Windows.Forms;

using daltebex.MsgX;

namespace daltebex.CommonX.UnhandledExceptionHandler
{
    /// <summary>
    /// Shows a dialog for unhandled exceptions raised in the application.
    /// </summary>
    public class Handler
    {
        public Handler()
        {
        }
        #region My Membere
        private bool _ShowDetails = false;
        #endregion
		#region Handler
        /// <summary>
		/// Public Handle function to handle unhandled exception raised in the application
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void OnUnhandledException(object sender, UnhandledExceptionEventArgs e)
		{
			// ExceptionObject is typed as object. HandleUnhandledException ignores values that are
			// not an Exception.
			HandleUnhandledException(e.ExceptionObject);
		}
		/// <summary>
		/// Public Handle function to handle unhandled exception raised by GUI thread in the application
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void OnGuiUnhandedException(object sender, System.Threading.ThreadExceptionEventArgs e)
		{
			HandleUnhandledException(e.Exception);
		}
		//Common Handler function
        public void HandleUnhandledException(object o)
        {
            //Cast object to exception
            Exception ex = o as Exception;

            //Check for null
            if (null != ex)
            {
                try
                {
                    // The current process name is used as the application name. ShowDetails is
                    // read again for each exception.
                    Dialog dlg = new Dialog(ex, Process.GetCurrentProcess().ProcessName, ShowDetails);
                    dlg.ShowDialog();
                }
				catch
				{
					// If the dialog cannot be built or shown, a fixed fatal message is shown
					// instead. Exit in the finally runs even if that message box throws.
					try
					{
						MessageBox.Show(GeneralResources.ErrorFatal, GeneralResources.ErrorFatal, MessageBoxButtons.OK,
							MessageBoxIcon.Stop);

					}
					finally
					{
						Application.Exit();
					}
				}
			}
		}
		#endregion
		#region Properties
		public Boolean ShowDetails
		{
			get
			{
				return this._ShowDetails;
			}
			set
			{
				this._ShowDetails = value;
			}
		}
		#endregion
	}
}
