namespace daltebex.Helpers.Notifications
{
    using System;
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
	 * jobs that are in various states in the Shasta Factory
	 *
	 * This class is responsible for...
	 *		- Handling the XML representation of a DistributionList, its properties,
	 *		  and config elements.
     */
    [Serializable]
    [XmlRoot("DistributionListMember")]
    public class DistributionListMember
    {
        public string RecipientName { get; set; }
        public string EMailAddress { get; set; }
        public string PhoneNumber { get; set; }
        /// <summary>
        /// ServiceProvider is a free string. Nothing here checks it against MobileServiceProviders.
        /// </summary>
        public string ServiceProvider { get; set; }

        [XmlIgnore]
        public BindingList<string> MobileServiceProviders
        {
            get
            {
                // A new list is built on every read and is not serialized, so edits to it are
                // lost.
                return new BindingList<string>()
                {
                    "AllTel",
                    "AT&T",
                    "Boost Mobile",
                    "Cellular One",
                    "Cellular South",
                    "Cingular",
                    "Helio",
                    "Metro PCS",
                    "Nextel",
                    "nTelos",
                    "Qwest",
                    "Southern LINC",
                    "Sprint PCS",
                    "SureWest",
                    "T-Mobile",
                    "U.S. Cellular",
                    "Verizon",
                    "Virgin Mobile",
                };
            }
        }
    }

    [Serializable]
    [XmlRoot("DistributionList")]
    public class DistributionList
    {
        private DistributionListType _dlType;
        public string ListName { get; set; }

        public DistributionListType DLType
        {
            get { return _dlType; }
            set
            {
                _dlType = value;
                // ListTypeChanged fires on every assignment, even when the value is unchanged.
                if (ListTypeChanged != null)
                {
                    ListTypeChanged(this, new EventArgs());
                }
            }
        }

        // Implement the Binding List as a class member
        public BindingList<DistributionListMember> Members;

        public event EventHandler ListTypeChanged;

        /// <summary>
        /// Members is created here, so a new list never starts with a null Members. Because it is a
        /// public field, it can still be set to null later.
        /// </summary>
        public DistributionList()
        {
            // Initialize storage
            Members = new BindingList<DistributionListMember>();
        }
    }
}
