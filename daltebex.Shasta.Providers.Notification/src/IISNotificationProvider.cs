/*
 * Sends email through the shared Framework.EmailHelper and ignores storage settings; it is the
 * provider exported for ProviderType.Local.
 */
using System.Net.Mail;
using daltebex.Shasta.Framework;

namespace daltebex.Shasta.Providers
{
    [ExportProvider(Provider = ProviderType.Local)]
    public class IISNotificationProvider : INotificationProvider
    {

        #region INotificationProvider Members

        public void Initialize(IStorageSettings settings)
        {
        }

        public void SendEmail(EmailSendData emailData)
        {
            // All message handling, including recipients, body and attachments, is left to
            // EmailHelper.
            Framework.EmailHelper.SendEmail(emailData);
        }

  

        public void SendSMS(EmailSendData emailData)
        {
        }

        #endregion

        #region IProvider Members

        public ProviderType Provider
        {
            get { return ProviderType.Local; }
        }

        public ProviderCategory Category
        {
            get { return ProviderCategory.Notification; }
        }

        #endregion

    }
}
