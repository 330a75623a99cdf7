using System.Xml;
using System.Xml.Serialization;

namespace daltebex.Shasta.Framework
{
    /// <summary>
    /// The notification providers' e-mail: the Helpers.Notifications e-mail data plus the name of
    /// the requesting source, with the XML to transform held as text. Queued messages carry it as
    /// XML, under a type name of its own (the base's is EmailSendData too).
    /// </summary>
    [XmlType("ShastaEmailSendData")]
    public class EmailSendData : daltebex.Helpers.Notifications.EmailSendData
    {
        public string RequestSource { get; set; }

        public new string XmlDoc { get; set; }
    }

    /// <summary>
    /// SMTP sending of an EmailSendData through Helpers.Notifications.EmailHelpers.
    /// </summary>
    public static class EmailHelper
    {
        public static void SendEmail(EmailSendData sendData)
        {
            if (!string.IsNullOrWhiteSpace(sendData.XmlDoc))
            {
                var xmlDocument = new XmlDocument();
                xmlDocument.LoadXml(sendData.XmlDoc);
                ((daltebex.Helpers.Notifications.EmailSendData)sendData).XmlDoc = xmlDocument;
            }
            daltebex.Helpers.Notifications.EmailHelpers.SendEmail(sendData);
        }
    }
}
