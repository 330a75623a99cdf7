/*
 * Holds the plug-in's shared state: path and file-name fields that the configuration routines fill
 * in, the e-mail senders, identity strings and the bookkeeping for a worker run, along with the
 * default schedule. The constructor sets a daily schedule that runs once at 15:00, allows queuing,
 * permits up to 10 concurrent instances and does no retries. Subclasses can overwrite these values
 * through the protected setters. ScheduleDeleted must store the schedule id before it calls
 * DeleteConfiguration, because that method picks the XML record to remove by _schedulerID.
 */
using System;
using System.IO;
using NLog;
using daltebex.Helpers.Notifications;
using daltebex.Helpers.Misc;
using daltebex.Helpers.Files;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using Microsoft.Win32;
using System.Security.AccessControl;
using daltebex.Helpers.Data;
using daltebex.CommonX.Enumerations;
using System.Net.Security;
using System.Xml.Schema;
using daltebex.PlugInBase.Properties;
using daltebex.WizardPlugInBase;
using daltebex.WizardPlugInBase.Presenters;
using daltebex.SharedResources;
using Nlog = NLog;
using PluginSDK;

namespace daltebex.PlugIns {
	public abstract partial class PlugInBase {
		#region Regional Variables
		protected string _applicationRootPath = string.Empty;
		protected string _applicationExecutableRootPath = string.Empty;
		protected string _configurationTestResultsFileFullName = string.Empty;
		protected string _configurationsXmlFileFullName = string.Empty;
		protected string _configFileName = string.Empty;
		protected string _executableFolder = string.Empty;
		protected string _executableFileName = string.Empty;
		protected string _executableFileFullPath = string.Empty;
		protected string _configFileVersionLatest = string.Empty;
		protected EmailSender _emailSender = new EmailSender();
		protected SESEmailSender sesEmailSender = new SESEmailSender();
		protected string _plugInName = string.Empty;
		protected string _plugInNameAbbrev = string.Empty;
		protected string _pluginRegistryKeyPath = string.Empty;
		protected string _plugInVersion = string.Empty;
		protected PerformedStatusResult _workerProcessResult = new PerformedStatusResult();
		public string PlugInType {
			get {
				var type = GetType();
				// Produces a type-plus-assembly string: a class daltebex.PlugIns.Foo loaded from
				// Foo.Plugin.dll yields "daltebex.PlugIns.Foo, Foo.Plugin".
				return $"{type.FullName}, {Path.GetFileNameWithoutExtension(type.Assembly.Location)}";
			}
		}
		/// <summary>
		/// Captured once, in local time, when the instance is constructed.
		/// </summary>
		protected DateTime _workerProcessStartTime = DateTime.Now;
		protected string _machineName = Environment.MachineName;
		protected List<string> _oldConfigNames = new List<string>();
		#endregion

		#region Public Variable
		/// <summary>
		/// Reading MainView builds the wizard on first access through FillSteps, so calling this
		/// can create the whole view.
		/// </summary>
		public bool IsFinished() => MainView != null && MainView.presenter.IsOnFinishPage;

		public virtual bool IsConfigurable { get { return true; } }

		public bool IsAddingNew { get; set; } = false;
		#endregion
		#region Constructor
		public PlugInBase() {
			AllowQueuing = true;
			DailyFrequency = enum_DailyFrequencyType.OccursOnceAt;
			// The daily window runs from 00:00 to 23:59, and the single run falls at 15:00.
			DailyRecursEndingAt = new TimeSpan(23, 59, 0);
			DailyRecursOnceAt = new TimeSpan(15, 0, 0);
			DailyRecursStartingAt = new TimeSpan(0, 0, 0);
			Frequency = enum_FrequencyType.DAILY;
			MaxConcurrentInstances = 10;
			MaxScheduledInstances = int.MaxValue;
			NumRetries = 0;
			RecursEvery = 1;
			// 300 seconds, or 5 minutes, between retries, although NumRetries starts at 0.
			RetryNumSeconds = 300;
			RunAtStartup = false;
			ShowConfigUIOnlyInExpertMode = false;
			SubscriptionIsValid = true;
			SubscriptionOption = 0;
		}

		#endregion END: Constructor

		public virtual void ScheduleDeleted(Guid guid) {
			// The id must be set first, because DeleteConfiguration removes only the Configuration
			// element whose ScheduleId matches it.
			_schedulerID = guid;
			DeleteConfiguration();
		}
	}
}
