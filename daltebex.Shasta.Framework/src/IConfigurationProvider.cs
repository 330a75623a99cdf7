using System.ComponentModel.Composition;

namespace daltebex.Shasta.Framework
{
    /// <summary>
    /// Represents a contract for providers that retrieve 'environment' data
    /// </summary>   
    /// <seealso cref="daltebex.Shasta.Framework.IProvider" />
    [InheritedExport]
    public interface IConfigurationProvider : IProvider
    {
        /// <summary>
        /// Gets any applicable setting associated with the given key
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns></returns>
        string GetAppSetting(string key);

        /// <summary>
        /// Gets the SMTP host.
        /// </summary>
        /// <returns></returns>
        string GetSmtpHost();

        /// <summary>
        /// Gets the name of the SMTP user.
        /// </summary>
        /// <returns></returns>
        string GetSmtpUserName();

        /// <summary>
        /// Gets the SMTP password.
        /// </summary>
        /// <returns></returns>
        string GetSmtpPassword();

        /// <summary>
        /// Gets the SMTP port.
        /// </summary>
        /// <returns></returns>
        int GetSmtpPort();

        /// <summary>
        /// Gets the SMTP from.
        /// </summary>
        /// <returns></returns>
        string GetSmtpFrom();
    }
}
