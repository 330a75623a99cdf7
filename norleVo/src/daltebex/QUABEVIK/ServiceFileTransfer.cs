/*
 * Performs the file-transfer request of a wbNPS root with a FileTransferProcess configured from
 * the root's proxy settings. The reply XML is stored as the root's TransferResponse. Depending on
 * progressWindowState, the transfer runs either synchronously or on a BackgroundWorker, in which
 * case Run pumps messages until worker_RunWorkerCompleted fills the shared result fields. The lock
 * keeps one transfer per instance, and failures go into the root's Exception.
 */
using System;
using System.Windows;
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
	public class ServiceFileTransfer
	{
		private readonly object _threadLocker = new object();

		/// <summary>
		/// These fields carry the worker's result and state between Run and the event handlers.
		/// Each is overwritten by the next transfer.
		/// </summary>
		private FileTransferringForm progressForm;
		private BackgroundWorker worker;
		private string transferResponseString;
		private Exception transferError;
		private bool completed;

		public wbXMLRequest.wbNPS Run(wbXMLRequest.wbNPS aRoot, bool testMode)
		{
			lock (_threadLocker) {
				wbXMLRequest.wbNPS.FileTransferProcessLocalType FileTransferRoot = aRoot.FileTransferProcess;
				wbXMLRequest.TransferRequestType TransferRequestRoot = FileTransferRoot.TransferRequest;
				if (TransferRequestRoot != null) {
					try {
						Helpers.ProxyCredentials proxy = new Helpers.ProxyCredentials(aRoot);
						FileTransferProcess service = new FileTransferProcess(new daltebex.CommonX.Structures.WebProxySettings(proxy.ConnectViaProxy, proxy.Host, proxy.Port, 
						                                                                                                        proxy.User, proxy.Password, proxy.ProxyType, 
						                                                                                                        proxy.DoNotCache, proxy.KeepAlive, proxy.Secure));
						
						XElement requestXml = TransferRequestRoot.Untyped;
						
						// A null state or "Hide" runs the transfer synchronously. Any other value
						// uses the worker and a progress form, and only "ShowWindow" makes that
						// form visible.
						if (TransferRequestRoot.progressWindowState != null && TransferRequestRoot.progressWindowState != "Hide")
						{
							worker = new BackgroundWorker();
							worker.WorkerReportsProgress = true;
							worker.WorkerSupportsCancellation = true;
							worker.DoWork += new DoWorkEventHandler(service.DoWork);
							worker.ProgressChanged += new ProgressChangedEventHandler(worker_ProgressChanged);
							worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
							// A form left over from an earlier call is closed before it is
							// replaced.
							if (progressForm != null)
							{
								progressForm.Close();
							}
							
							progressForm = new FileTransferringForm();

							if(TransferRequestRoot.progressWindowState == "ShowWindow")
							{
								progressForm.ShowProgressWindow();
							}

							progressForm.CancelingTransferring+= new EventHandler(progressForm_CancelingTransferring);
							
							// completed must be cleared before the worker starts, because the wait
							// loop below ends on it.
							completed = false;
							worker.RunWorkerAsync(requestXml.ToString());

							// Messages are pumped every 100 ms so the form and the worker's
							// completion event can run while Run waits.
							do {
								System.Windows.Forms.Application.DoEvents();
								System.Threading.Thread.Sleep(100);
							} while (!completed);

							// An error of the worker is reported as the synchronous call reports it.
							if (transferError != null)
							{
								throw transferError;
							}
						}
						else
						{
							transferResponseString = service.DoRequest(requestXml.ToString());
						}

						// Both paths leave the reply in transferResponseString. A cancelled
						// transfer leaves it null, and Parse then throws into the catch.
						XElement triggerCustomsFormResult = XElement.Parse(transferResponseString);

						wbXMLRequest.TransferResponseType TransferResponse = new wbXMLRequest.TransferResponseType();
						TransferResponse.Untyped = triggerCustomsFormResult;

						FileTransferRoot.TransferResponse = TransferResponse;
						return aRoot;
					} catch (Exception ex) {
						aRoot.Exception = ex.GetExceptionMessage();
						return aRoot;
					}
				}
			}
			// This line is reached only when TransferRequest is null, and the root is returned
			// unchanged.
			return aRoot;
		}

		/// <summary>
		/// Requests cancellation; the worker ends and worker_RunWorkerCompleted then runs with
		/// Cancelled set.
		/// </summary>
		void progressForm_CancelingTransferring(object sender, EventArgs e)
		{
			worker.CancelAsync();
		}
		
		void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// The result is kept only for a run that neither failed nor was cancelled. Run
			// rethrows the stored error.
			transferResponseString = (e.Error == null && !e.Cancelled) ? e.Result as string : null;
			transferError = e.Error;
			completed  = true;
			progressForm.Close();
		}

		void worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			progressForm.UpdateInfo(e.UserState as ProgressStateInfo);
		}
	}
}
