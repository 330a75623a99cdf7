namespace daltebex.Helpers.Notifications
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Xml.Serialization;

    /*
	 * {THIS CLASS MUST BE MIRRORED ON BOTH SIDES (CLIENT/SERVER)}
	 * NOTE: Changing code here MUST be reflected in the corresponding class on BOTH the client
	 * and the server.
	 * 
	 * NOTE: The client/server interface between this and that class must execute without error
	 * and data must be transferred properly for notification to work at all.
	 * 
	 * This class is part of the Notification class library.
	 * This library contains methods for sending users status notifications about
	 * jobs that are in various states in the Job Storage System
     */
    [Serializable()]
    [XmlType()]
    public class MonitoredLogEvent : INotifyPropertyChanged
    {
        // Variables /////////////////////////////////////////////////
        private string _eventType;
        private string _message;
        private string _messageSMS;
        private string _sendFrom;
        private string _subjectLine;
        private EnumAttachErrorLog _attachLogType;
        private bool _isDisabled;

        // Properties ////////////////////////////////////////////////
        // Read from DB per index
        [XmlElement()]
        public string EventType
        {
            get { return _eventType; }
            set
            {
                _eventType = value;
                OnPropertyChanged("EventType");
            }
        }

        // Read from DB per index
        [XmlElement()]
        public string Message
        {
            get { return _message; }
            set
            {
                _message = value;
                OnPropertyChanged("Message");
            }
        }

        // Read from DB per index
        [XmlElement()]
        public string SMSMessage
        {
            get { return _messageSMS; }
            set
            {
                _messageSMS = value;
                OnPropertyChanged("SMSMessage");
                // SMSCharsCount depends on SMSMessage, so it is announced together with it.
                OnPropertyChanged("SMSCharsCount");
            }
        }

        // Read from DB per index
        [XmlElement()]
        public string SendFrom
        {
            get { return _sendFrom; }
            set
            {
                _sendFrom = value;
                OnPropertyChanged("SendFrom");
            }
        }

        // Read from DB per index
        [XmlElement()]
        public string SubjectLine
        {
            get { return _subjectLine; }
            set
            {
                _subjectLine = value;
                OnPropertyChanged("SubjectLine");
            }
        }

        // Read from DB per index
        [XmlElement()]
        public EnumAttachErrorLog AttachErrLog
        {
            get { return _attachLogType; }
            set
            {
                _attachLogType = value;
                OnPropertyChanged("AttachErrLog");
            }
        }

        [XmlIgnore()]
        public string SMSCharsCount
        {
            get
            {
                if (string.IsNullOrEmpty(_messageSMS) == false)
                {
                    // Example: a 12-character message gives "Character Count: 12". A null or empty
                    // message gives an empty string.
                    return string.Format("Character Count: {0}", _messageSMS.Length);
                }
                return "";
            }
        }

        // Read from DB per index
        [XmlElement()]
        public bool IsDisabled
        {
            get { return _isDisabled; }
            set
            {
                _isDisabled = value;
                // Only CanChangeProperties is announced, not IsDisabled, so bound controls should
                // follow CanChangeProperties.
                OnPropertyChanged("CanChangeProperties");
            }
        }

        /// <summary>
        /// Work Variables for complete email messages, SMS messages, and lists of completed DList Members.
        /// Added to support batch email messages that are "finalized" when a job leaves a Trigger status.
        /// They are used to send a message even if the rest of the routine was cancelled due to deadlock.
        /// </summary>
        [XmlIgnore()]
        public List<ReceiptEventWrapper> CompleteEMailMessages { get; set; }
        /// <summary>
        /// The XmlIgnore work lists are not serialized, so they never pass between client and
        /// server. They are null until assigned.
        /// </summary>
        [XmlIgnore()]
        public List<string> CompleteSMSMessages { get; set; }
        [XmlIgnore()]
        public List<long> MDSMJobIDs { get; set; }

        // Read from DB per index
        [XmlElement()]
        public long EmailDListID { get; set; }
        [XmlElement()]
        public long SMSDListID { get; set; }
        
        [XmlIgnore()]
        public BindingList<string> SupportedLogEvents
        {
            get
            {
                // A new list is built on every read, so changes made to the returned list are
                // lost. XmlIgnore keeps it out of the stored data.
                return new BindingList<string>() 
                        { "Job moved to Rejected",
                          "Job moved to Successful",
                          "Job moved to Failed"
                        };
            }
        }
        
        [XmlIgnore()]
        public bool CanChangeProperties
        {
            // This is the inverse of IsDisabled and has no setter. Its change is announced from
            // the IsDisabled setter.
            get { return !IsDisabled; }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        // Functions /////////////////////////////////////////////////
        protected void OnPropertyChanged(string propertyName)
        {
            // The null check avoids a NullReferenceException when nothing has subscribed.
            if (PropertyChanged != null)
            {
                var e = new PropertyChangedEventArgs(propertyName);
                PropertyChanged(this, e);
            }
        }
    }
}
