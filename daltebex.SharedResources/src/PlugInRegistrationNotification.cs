/*
 * Plain data holder that pairs the time an email was last sent with an integer plug-in option,
 * both exposed as get/set properties with no validation.
 */
using System;
using daltebex.Helpers.Data;

namespace daltebex.SharedResources
{
    public class PlugInRegistrationNotification
    {
        private DateTime _LastEmailSent;
        public DateTime LastEmailSent
        {
            get { return _LastEmailSent; }
            set { _LastEmailSent = value; }
        }
        private int _PlugInOption;

        public int PlugInOption
        {
            get { return _PlugInOption; }
            set { _PlugInOption = value; }
        }

    }
}
