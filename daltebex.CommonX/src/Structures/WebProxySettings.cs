/*
 * Holds one connection's proxy settings, filled once by the constructor; the private setters keep
 * them fixed after that.
 */
using System;

namespace daltebex.CommonX.Structures
{
    /// <summary>
    /// Proxy settings of one web service connection, as the request supplies them.
    /// </summary>
    public class WebProxySettings
    {
        public bool ConnectViaProxy { get; private set; }
        public string Host { get; private set; }
        /// <summary>
        /// Port is kept as text, so nothing here checks that it is a number.
        /// </summary>
        public string Port { get; private set; }
        public string User { get; private set; }
        public string Password { get; private set; }
        public string ProxyType { get; private set; }
        public bool DoNotCache { get; private set; }
        public bool KeepAlive { get; private set; }
        public bool Secure { get; private set; }

        public WebProxySettings(bool connectViaProxy, string host, string port, string user, string password,
            string proxyType, bool doNotCache, bool keepAlive, bool secure)
        {
            // Every value is stored as given, with no checks; a null host, user or password stays
            // null.
            ConnectViaProxy = connectViaProxy;
            Host = host;
            Port = port;
            User = user;
            Password = password;
            ProxyType = proxyType;
            DoNotCache = doNotCache;
            KeepAlive = keepAlive;
            Secure = secure;
        }
    }
}
