using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using daltebex.wbCore;
using daltebex.Helpers.Misc;

namespace daltebex.WizardPlugInBase
{
    /// <summary>
    /// Base for every wizard page presenter. It holds the page's view, its progress-bar label and
    /// help key, and its validation state.
    /// </summary>
    public abstract class WizardPresenterBase : PresenterBase
    {
        /// <summary>
        /// Returns the UserControl this Presenter is the Model of, or sets this Presenter as the 
        /// Model of a UserControl.
        /// </summary>
        public IViewBase View { get; set; }

        private string _displayName;
        /// <summary>
        /// Used to populate the WizardProgressBar button text for this tab
        /// </summary>
        public string DisplayName
        {
            get { return _displayName; }
            set
            {
                _displayName = value;
                OnPropertyChanged("DisplayName");
            }
        }

        private string _helpKey;
        /// <summary>
        /// The HelpKey for the help button to be displayed on this tab
        /// </summary>
        public string HelpKey
        {
            get { return _helpKey; }
            set
            {
                _helpKey = value;
                OnPropertyChanged("HelpKey");
            }
        }

        private bool _isCurrentPage;
        /// <summary>
        /// Indicates whether or not the presenter's UserControl is the one currently being shown to the user
        /// </summary>
        public bool IsCurrentPage
        {
            get { return _isCurrentPage; }
            set
            {
                // PropertyChanged is raised only on an actual change, so repeated assignments do
                // not notify the progress bar.
                if (value != _isCurrentPage)
                {
                    _isCurrentPage = value;
                    OnPropertyChanged("IsCurrentPage");
                }
            }
        }

        /// <summary>
        /// Defaults to true, so a page is reachable unless a derived class clears it. The setter
        /// raises no PropertyChanged.
        /// </summary>
        private bool _isCompleted = true;
        /// <summary>
        /// Used to determine if this tab can be displayed at present.  If false, calling WizardController.SetSelectedPage(tab)
        /// with this tab as the parameter will have no affect.
        /// </summary>
        public bool IsCompleted
        {
            get { return _isCompleted; }
            set { _isCompleted = value; }
        }

        /// <summary>
        /// Starts empty, and an empty collection makes the default IsValid return true.
        /// </summary>
        private ObservableCollection<bool> _hasErrorsCollection = new ObservableCollection<bool>();

        /// <summary>
        /// This flag is used by the WizardProgressBar to determine if it should interpret the UIFlags property to mean a tab is "completed"
        /// or a tab "has errors". If this flag is false, this presenter is done and the UI flags should be considered completed.  If this
        /// flag is true, more work needs to be done on this presenter and the UI flags should be considered errors.
        /// </summary>
        public ObservableCollection<bool> HasErrorsCollection
        {
            get { return _hasErrorsCollection; }
            set
            {
                _hasErrorsCollection = value;
                // Notifies only when the collection is replaced. Changes to its items raise the
                // collection's own CollectionChanged instead.
                OnPropertyChanged("HasErrorsCollection");
            }
        }

        /// <summary>
        /// An empty collection counts as valid. ToList takes a snapshot before the check.
        /// </summary>
        public virtual bool IsValid()
        {
            // All of the HasErrors properties must be false for us to be valid
            return HasErrorsCollection.ToList().TrueForAll(haserror => !haserror);
        }

        /// <summary>
        /// If false - WizardPresenter calls IsValid() which is virtual and called to see if everything's OK on this tab.
        /// If true - the wizard breaks and allows the user to click Next.  Use when you just need to show a user a UserControl,
        /// and you want them to just click "Next" and not abide by validation during this tab.
        /// </summary>
        /// <returns>If we're before the configuration page</returns>
        public virtual bool IsBeforeConfigurationPage()
        {
            return false;
        }

        /// <summary>
        /// Defaults to false. Derived pages override this to mark themselves as following the
        /// configuration page.
        /// </summary>
        public virtual bool IsAfterConfigurationPage()
        {
            return false;
        }

        /// <summary>
        /// Does nothing by default, so pages without settings to persist need not override it.
        /// </summary>
        public virtual void Save()
        {
        }
    }
}
