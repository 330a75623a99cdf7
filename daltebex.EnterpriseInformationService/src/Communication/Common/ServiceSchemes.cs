/*
 * Translates between URI scheme strings and BindingType values in both directions, and wraps the
 * System.Uri checks for host and scheme names. UriConfig uses these to derive its scheme from a
 * binding type and its binding type from a parsed URI. It also uses them to validate host and
 * scheme values before storing them.
 */
using System;

using daltebex.CommonX;


namespace daltebex.EnterpriseInformationService.Communication.Common
{
    public sealed class ServiceSchemes
    {
        /// <summary>
        /// Matching is exact and case-sensitive, so "HTTP" or "Net.Tcp" fall to the default branch
        /// and throw. A null or empty scheme is rejected by the guard before the switch.
        /// </summary>
        public static BindingType GetBindingType(string scheme)
        {
            Guard.ArgumentNotNullOrEmptyString(scheme, "An Internet access protocol.");

            switch (scheme)
            {
                case "https":
                    return BindingType.HTTPS;

                case "http":
                    return BindingType.HTTP;

                case "net.tcp":
                    return BindingType.TCP;

                case "net.pipe":
                    return BindingType.NAMEDPIPE;

                case "net.msmq":
                    return BindingType.MSMQ;

                default:
                    throw new ArgumentOutOfRangeException("scheme", scheme, "Only http,Tcp,NamedPipe and msmq schemes are currently supported.");
            }
        }

        /// <summary>
        /// This is the inverse of GetBindingType for the five supported values, so
        /// GetScheme(GetBindingType("net.pipe")) returns "net.pipe". Any other enum value throws.
        /// </summary>
        public static string GetScheme(BindingType bindingType)
        {
            switch (bindingType)
            {
                case BindingType.HTTP:
                    return Uri.UriSchemeHttp; // "http"

                case BindingType.MSMQ:
                    return "net.msmq";

                case BindingType.NAMEDPIPE:
                    return Uri.UriSchemeNetPipe; // "net.pipe"

                case BindingType.TCP:
                    return Uri.UriSchemeNetTcp; // "net.tcp"

                case BindingType.HTTPS:
                    return Uri.UriSchemeHttps; // "https"

                default:
                    throw new ArgumentOutOfRangeException("bindingType", bindingType, "Only HTTP,TCP,NAMEDPIPE and MSMQ binding types are currently supported.");
            }
        }

        public static UriHostNameType HostNameType(string hostName)
        {
            return Uri.CheckHostName(hostName);
        }

        public static bool CheckHostName(string hostName)
        {
            // This exact lowercase name is accepted before the general check, whatever
            // Uri.CheckHostName would report for it. Anything Uri.CheckHostName classifies as
            // Unknown, including null, yields false.
            if (hostName == "localhost")
               return true;

            return Uri.CheckHostName(hostName) == UriHostNameType.Unknown ? false : true; 
        }
        
        public static bool CheckSchemeName(string schemeName)
        {
            return Uri.CheckSchemeName(schemeName);
        }
    }
}
