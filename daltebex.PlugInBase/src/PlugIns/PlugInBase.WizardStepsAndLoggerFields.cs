/*
 * Declares the FillSteps hook along with the fields behind the wizard view and the logging
 * helpers. The MainView getter calls FillSteps before it creates the view, so FillSteps must fill
 * WizardSteps.
 */
using NLog;
using daltebex.Helpers.Notifications;
using daltebex.Helpers.Misc;
using daltebex.Helpers.Files;
using Microsoft.Win32;
using System.Security.AccessControl;
using daltebex.Helpers.Data;
using daltebex.CommonX.Enumerations;
using System.Net.Security;
using System.Xml.Schema;
using daltebex.Shasta.Framework;
using daltebex.PlugInBase.Properties;
using daltebex.WizardPlugInBase;
using daltebex.WizardPlugInBase.Presenters;
using daltebex.SharedResources;
using Nlog=NLog;
using PluginSDK;

namespace daltebex.PlugIns
{
	public abstract partial class PlugInBase
	{
		#region Protected Methods
		protected abstract void FillSteps();
		#endregion
		#region Protected Properties

		/// <summary>
		/// While this stays null, the Logger property fetches a logger from LogManager on each
		/// read.
		/// </summary>
		protected Nlog.Logger _logger;
		#endregion
		#region Private Properties

		private MainView _mainView;
		private LoggingManager _loggingManager;
		private LogSettings _logSettings;
		#endregion
	}
}
