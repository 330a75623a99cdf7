using System.ComponentModel.Composition;

namespace daltebex.Shasta.Framework
{
    /// <summary>
    /// Represents a contract for providers concerned with notifications
    /// </summary>        
    /// <seealso cref="daltebex.Shasta.Framework.IProvider" />
    [InheritedExport]
    public interface INotificationProvider : IProvider
    {
        /// <summary>
        /// Initializes the specified settings.
        /// </summary>
        /// <param name="settings">The settings.</param>
        void Initialize(IStorageSettings settings);

        // PUBLIC METHODS
        void SendEmail(EmailSendData emailData);

        /// <summary>
        /// SMS takes the same EmailSendData as email.
        /// </summary>
        void SendSMS(EmailSendData emailData);
    }
}
