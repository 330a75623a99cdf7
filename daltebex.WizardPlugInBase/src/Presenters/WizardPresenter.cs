using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace daltebex.WizardPlugInBase.Presenters
{
    /// <summary>
    /// Presenter of the wizard shell: the list of pages, the current page, moving between pages and
    /// finishing or cancelling.
    /// </summary>
    public class WizardPresenter : PresenterBase
    {
        private int _currentIndex;

        public WizardPresenter(List<WizardPresenterBase> pages, string title)
        {
            Pages = new ObservableCollection<WizardPresenterBase>(pages ?? new List<WizardPresenterBase>());
            Title = title;
            SetCurrent(0);
        }

        public event EventHandler<CancelEventArgs> Finished;

        public event EventHandler<HelpTopicChangedEventArgs> HelpTopicChanged;

        public ObservableCollection<WizardPresenterBase> Pages { get; private set; }

        public string Title { get; private set; }

        public WizardPresenterBase CurrentPage
        {
            get { return _currentIndex < Pages.Count ? Pages[_currentIndex] : null; }
        }

        public bool IsOnFinishPage
        {
            get { return Pages.Count == 0 || _currentIndex == Pages.Count - 1; }
        }

        public void AddNewPage(WizardPresenterBase page)
        {
            Pages.Add(page);
            OnPropertyChanged("IsOnFinishPage");
        }

        public void RemovePage(WizardPresenterBase page)
        {
            Pages.Remove(page);
            SetCurrent(Math.Min(_currentIndex, Math.Max(Pages.Count - 1, 0)));
        }

        /// <summary>
        /// Announces the help topic of the current page.
        /// </summary>
        public void InitHelp()
        {
            HelpTopicChanged?.Invoke(this, new HelpTopicChangedEventArgs(CurrentPage?.HelpKey));
        }

        /// <summary>
        /// Moves on when the current page is valid (or comes before the configuration page).
        /// </summary>
        public bool MoveNext()
        {
            var page = CurrentPage;
            if (page == null || IsOnFinishPage || (!page.IsBeforeConfigurationPage() && !page.IsValid()))
                return false;
            SetCurrent(_currentIndex + 1);
            return true;
        }

        public bool MovePrevious()
        {
            if (_currentIndex == 0)
                return false;
            SetCurrent(_currentIndex - 1);
            return true;
        }

        /// <summary>
        /// Saves every page and closes the wizard, unless a page is not valid.
        /// </summary>
        public bool Finish()
        {
            foreach (var page in Pages)
            {
                if (!page.IsBeforeConfigurationPage() && !page.IsValid())
                    return false;
            }
            foreach (var page in Pages)
                page.Save();
            Finished?.Invoke(this, new CancelEventArgs(false));
            return true;
        }

        public void Cancel()
        {
            Finished?.Invoke(this, new CancelEventArgs(true));
        }

        private void SetCurrent(int index)
        {
            _currentIndex = index;
            for (int i = 0; i < Pages.Count; i++)
                Pages[i].IsCurrentPage = i == index;
            OnPropertyChanged("CurrentPage");
            OnPropertyChanged("IsOnFinishPage");
            InitHelp();
        }
    }
}
