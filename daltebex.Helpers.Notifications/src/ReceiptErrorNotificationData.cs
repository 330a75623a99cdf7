/*
 * Adds a set of distribution lists to NotificationData and serializes under its own root element.
 */
namespace daltebex.Helpers.Notifications
{
    using System.ComponentModel;
    using System.Xml.Serialization;

    [System.Serializable]
    [XmlRoot("ReceiptErrorNotificationData")]
    public class ReceiptErrorNotificationData : NotificationData
    {
        public BindingList<DistributionList> DistributionLists;
    }
}
