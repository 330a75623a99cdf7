using Microsoft.Win32;
using NLog;
using Resources = daltebex.PlugInBase.Properties.Resources;
using PluginSDK;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net.Security;
using System.Runtime.InteropServices;
using System.Security.AccessControl;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Xml.Schema;
using daltebex.CommonX.Enumerations;
using daltebex.Helpers.Data;
using daltebex.Helpers.Files;
using daltebex.Helpers.Misc;
using daltebex.Helpers.Notifications;
using daltebex.Shasta.Framework;
using daltebex.SharedResources;
using daltebex.WizardPlugInBase;
using daltebex.WizardPlugInBase.Presenters;
using Nlog = NLog;

namespace daltebex.PlugIns {
    public abstract partial class PlugInBase {
        #region Public Methods

        /// <summary>
        /// Configures the plug-in.
        /// </summary>
        /// <param name="guid">Id of the schedule of this plug-in.</param>
        public abstract void Configure(Guid guid);

        public abstract PerformedStatusResult PerformAction(PerformInfo info);

        /// <summary>
        /// Gets the wizard view of the plug-in.
        /// </summary>
        public System.Windows.FrameworkElement GetPlugInUI() {
            return MainView;
        }

        /// <summary>
        /// Adds a page to the wizard.
        /// </summary>
        /// <param name="newPage">Page to add</param>
        public void AddNewPage(WizardPresenterBase newPage) {
            // Duplicates and nulls are ignored. Reading WizardSteps does not build the view, so
            // _mainView must already exist or this throws.
            if (newPage != null && !WizardSteps.Contains(newPage)) {
                WizardSteps.Add(newPage);
                _mainView.presenter.AddNewPage(newPage);
            }
        }

        /// <summary>
        /// Removes a page from the wizard.
        /// </summary>
        /// <param name="pageForRemove">Page to remove</param>
        public void RemovePage(WizardPresenterBase pageForRemove) {
            if (pageForRemove != null && WizardSteps.Contains(pageForRemove)) {
                WizardSteps.Remove(pageForRemove);
                _mainView.presenter.RemovePage(pageForRemove);
            }
        }

        public event EventHandler<CancelEventArgs> Finished;

        /// <summary>
        /// Raises the Finished event.
        /// </summary>
        /// <param name="isCancelled">Whether the wizard was cancelled</param>
        public void OnFinished(bool isCancelled) {
            Finished?.Invoke(this, new CancelEventArgs(isCancelled));
        }

        public event EventHandler<HelpTopicChangedEventArgs> HelpTopicChanged;

        /// <summary>
        /// Raises the HelpTopicChanged event.
        /// </summary>
        /// <param name="e"></param>
        public void OnHelpTopicChanged(HelpTopicChangedEventArgs e) {
            if (HelpTopicChanged != null) {
                HelpTopicChanged.Invoke(this, e);
            }
        }
        #endregion
        #region Private Methods

        /// <summary>
        /// Closes the presenter
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected abstract void presenter_Finished(object sender, CancelEventArgs e);

        /// <summary>
        /// Passes the help topic change of the presenter on.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void presenter_HelpTopicChanged(object sender, HelpTopicChangedEventArgs e) {
            OnHelpTopicChanged(e);
        }
        #endregion

        #region Public Properties
        public abstract string Name { get; }

        public string PluginRegistryKeyPath {
            get {
                return _pluginRegistryKeyPath;
            }
        }

        public string SchedulerRegistryKeyPath {
            get {
                return _schedulerRegistryKeyPath;
            }
        }

        public string NotificationSubject {
            get {
                // The setter stores a value that the getter never returns; the subject is always
                // built from the plug-in and machine name.
                return string.Format("From DalteBex {0} Plug-In, Machine Name: {1}", _plugInName, _machineName);
            }
            set {
                _notificationSubject = value;
            }
        }
        #endregion END: Public Properties

        #region Protected Properties
        protected MainView MainView {
            get {
                // On first use the subclass fills the steps, then the view is built from them and
                // the events are wired; assigning a view directly skips this wiring.
                if (_mainView == null) {
                    FillSteps();
                    _mainView = new MainView(WizardSteps, NameOnly);
                    _mainView.presenter.Finished += presenter_Finished;
                    _mainView.presenter.HelpTopicChanged += presenter_HelpTopicChanged;
                    _mainView.presenter.InitHelp();
                }
                return _mainView;
            }
            set {
                _mainView = value;
            }
        }

        protected List<WizardPresenterBase> WizardSteps {
            get {
                return _wizardSteps;
            }
            set {
                _wizardSteps = value;
            }
        }
        #endregion

        #region Protected Methods
        /// <summary>
        /// Gets the configuration ssection.
        /// </summary>
        /// <returns></returns>
        protected abstract XElement GetDefaultConfigurationSection();

        /// <summary>
        /// Updates the configuration file to the latest version.
        /// </summary>
        protected abstract void UpdateConfigFileToLatestVersion();
        #endregion
    }
}
