/*
 * Runs a compression request taken from a wbNPS root. Without a progress dialog, the request goes
 * straight through Helpers.DoRequest to Compression. With a dialog, Run queues ShowProgressDialog
 * on the thread pool and blocks on an AutoResetEvent. ShowProgressDialog runs Compression.DoWork
 * in a BackgroundWorker and pumps messages until worker_RunWorkerCompleted sets completed, then
 * signals the event. The progress and cancel handlers then show the form or record a cancel. All
 * of these share the instance fields, and the lock keeps one Run per instance.
 */
using System;
using System.Windows;
using System.Xml;
using System.Xml.Linq;
using daltebex.CommonX.Structures;
using daltebex.DABOX.USPS;
using daltebex.DABOX.TagGeneratorServiceLayer;
using daltebex.DABOX.FileTransferProcess;
using daltebex.DABOX.BarCodeServiceLayer;
using wbXMLRequest;
using daltebex.CompressHelper;
using daltebex.DABOX;
using daltebex.Helpers.Misc;
using System.ComponentModel;
using System.Web.Compilation;


namespace daltebex.QUABEVIK
{
	public class ServiceCompression
	{

		private object _threadLocker = new object();

		public wbXMLRequest.wbNPS Run(wbXMLRequest.wbNPS aRoot, bool testMode)
		{
			lock (_threadLocker) {
				// These fields are shared with the worker handlers, so they are reset at the start
				// of every call. A fresh, unsignalled event is needed so that Run waits for this
				// call's worker.
				compressionType = aRoot.wbCompression;
				_resetEvent = new System.Threading.AutoResetEvent(false);
				completed = false;
				progressFormWasShown = false;

				try {
					if (compressionType.CompressionRequest.ShowProgressDialog) 
					{
						System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(ShowProgressDialog));
						
						// Run blocks until ShowProgressDialog calls Set after the worker has
						// completed.
						_resetEvent.WaitOne();
						
						// A cancel has already filled CompressionResponse with CancelPressed, so
						// parsing is skipped. If the worker failed, compressionResponseString is
						// null and Parse throws into the catch.
						if (compressionType.CompressionResponse == null) 
						{
							System.Xml.Linq.XElement responseXml = System.Xml.Linq.XElement.Parse(compressionResponseString);
							// The reply XML is added as a child of the compression element's
							// untyped XML rather than assigned to CompressionResponse.
							compressionType.Untyped.Add(responseXml);
						}
					}
					else 
					{
						Helpers.DoRequest (compressionType.CompressionRequest,
										   rs => {
												var service = new Compression();
												return service.DoRequest (rs);
				                          });
					}
						
					return aRoot;
				} catch (Exception ex) {
					aRoot.Exception = ex.GetExceptionMessage();
					return aRoot;
				}
			}
		}

		private System.ComponentModel.BackgroundWorker worker;
		private FileCompressionProgressForm _progressDialog;
		private bool completed = false;
		private string compressionResponseString;
		private bool progressFormWasShown;
		private wbXMLRequest.wbNPS.wbCompressionLocalType compressionType;
		private System.Threading.AutoResetEvent _resetEvent;

		/// <summary>
		/// Asks the worker to stop and records a response with CancelPressed set, which tells Run
		/// to skip reading the result string.
		/// </summary>
		private void progressForm_Cancel(object sender, System.EventArgs e)
		{
			worker.CancelAsync();
			wbXMLRequest.wbCompressionResponseType cancel = new wbXMLRequest.wbCompressionResponseType();
			cancel.CancelPressed = true;
			compressionType.CompressionResponse = cancel;
		}

		private void worker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
			// A cancelled or failed run leaves the result string null. The form is closed and
			// released so that later progress events find no dialog.
			compressionResponseString = (e.Cancelled || e.Error != null) ? null : e.Result as string;
			completed = true;
			
			if (_progressDialog != null)
				_progressDialog.Close();
			
			_progressDialog = null;
		}

		/// <summary>
		/// The dialog is shown and brought to the front only on the first progress report, because
		/// progressFormWasShown stays true after that. Each report then updates the form with the
		/// worker's ProgressStateInfo.
		/// </summary>
		private void worker_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
		{
			if (_progressDialog != null) {
				if (!progressFormWasShown) {
					_progressDialog.Show();
					_progressDialog.BringToFront();
					progressFormWasShown = true;
				}

				_progressDialog.UpdateInfo(e.UserState as daltebex.DABOX.FileTransferProcess.ProgressStateInfo);
			}
		}

		[STAThread()]private void ShowProgressDialog(object state)
		{
			// The form and the worker are created on the thread-pool thread that runs this method.
			// Their events are raised while this method pumps messages.
			_progressDialog = new FileCompressionProgressForm();
			
			daltebex.CompressHelper.Compression service = new daltebex.CompressHelper.Compression();
			
			worker = new System.ComponentModel.BackgroundWorker();
			worker.WorkerReportsProgress = true;
			worker.WorkerSupportsCancellation = true;
			worker.DoWork += new System.ComponentModel.DoWorkEventHandler(service.DoWork);
			worker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(worker_ProgressChanged);
			worker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
			_progressDialog.CancelCalled += new System.EventHandler(progressForm_Cancel);
			
			// The worker gets the request as an XML string, and Compression.DoWork does the actual
			// work.
			worker.RunWorkerAsync(compressionType.CompressionRequest.Untyped.ToString());
			// This loop spins on DoEvents without sleeping until worker_RunWorkerCompleted sets
			// completed. Only after that is the waiting Run released.
			while (!completed) {
				System.Windows.Forms.Application.DoEvents();
			}
			_resetEvent.Set();
		}
	}
}
