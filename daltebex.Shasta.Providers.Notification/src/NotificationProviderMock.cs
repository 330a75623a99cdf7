/*
 * Stands in as the notification provider for ProviderType.SystemTest: it accepts initialization
 * and email or SMS requests but sends nothing, so tests can run without delivering mail.
 */
using System.Net.Mail;
using daltebex.Shasta.Framework;

namespace daltebex.Shasta.Providers
{
    [ExportProvider(Provider = ProviderType.SystemTest)]
    public class NotificationProviderMock : INotificationProvider
    {
        #region INotificationProvider Members

        public void Initialize(IStorageSettings settings)
        {
        }

        public void SendEmail(EmailSendData emailData)
        {
        }

        public void SendSMS(EmailSendData emailData)
        {
        }

        #endregion

        #region IProvider Members

        public ProviderType Provider
        {
            get { return ProviderType.SystemTest; }
        }

        public ProviderCategory Category
        {
            get { return ProviderCategory.Notification; }
        }

        #endregion
    }
}
