using System;

namespace daltebex.WizardPlugInBase.Presenters
{
    /// <summary>
    /// Raised when the wizard shows a page with another help topic.
    /// </summary>
    public class HelpTopicChangedEventArgs : EventArgs
    {
        public HelpTopicChangedEventArgs(string helpKey)
        {
            HelpKey = helpKey;
        }

        public string HelpKey { get; private set; }
    }
}
