/*
 * Diagnoses whether this machine can reach a remote API by running staged checks and reporting
 * each step through a callback given at construction. InternetTests chains the checks with
 * short-circuit logic: local network interfaces, then the WinINet connected state, then DNS
 * resolution of a host, then a TCP connect to a port, stopping at the first failure.
 * InternetAndApiConnectionTests adds a credential check through a test API call once those pass.
 * Each step catches its own exceptions, logs a Started line followed by PASSED or FAILED, and
 * returns a bool, so callers see only true or false while the detail goes to the log.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using daltebex.Helpers.Misc;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using daltebex.DABOX.MailDatCore;
using daltebex.Shasta.Framework;

namespace daltebex.DABOEF
{
    public class InternetConnectionChecker
    {
        #region Properties

        /// <summary>
        /// Logging callback shared by every step. It is invoked with a message, an NLog level, and
        /// an exception or null. It is never null-checked, and several calls sit outside any try
        /// block, so a null delegate passed to the constructor makes the tests throw instead of
        /// returning false.
        /// </summary>
        private DelegateWriteNLog WriteLog;

        /// <summary>
        /// Gets the connected state of the local system.
        /// </summary>
        /// <param name="Description">Out parameter, combination of <see cref="ConnectedStateFlag"/> values.</param>
        /// <param name="ReservedValue">Reserved, 0 is passed.</param>
        /// <returns>Value indicating whether connected.</returns>
        [DllImport("wininet.dll")]
        private static extern bool InternetGetConnectedState(out int Description, int ReservedValue);

        /// <summary>
        /// Describes the connection state of local system.
        /// </summary>
        public enum ConnectedStateFlag
        {
            /// <summary>
            /// Local system has a valid connection to the Internet, but it might or might not be currently connected.
            /// </summary>
            [DescriptionAttribute("Local system has a valid connection to the Internet, but it might or might not be currently connected.")]
            INTERNET_CONNECTION_CONFIGURED = 0x40,

            /// <summary>
            /// Local system uses a local area network to connect to the Internet.
            /// </summary>
            [DescriptionAttribute("Local system uses a local area network to connect to the Internet.")]
            INTERNET_CONNECTION_LAN = 0x02,

            /// <summary>
            /// Local system uses a modem to connect to the Internet.
            /// </summary>
            [DescriptionAttribute("Local system uses a modem to connect to the Internet.")]
            INTERNET_CONNECTION_MODEM = 0x01,

            /// <summary>
            /// No longer used.
            /// </summary>
            [DescriptionAttribute("No longer used.")]
            INTERNET_CONNECTION_MODEM_BUSY = 0x08,

            /// <summary>
            /// Local system is in offline mode.
            /// </summary>
            [DescriptionAttribute("Local system is in offline mode.")]
            INTERNET_CONNECTION_OFFLINE = 0x20,

            /// <summary>
            /// Local system uses a proxy server to connect to the Internet.
            /// </summary>
            [DescriptionAttribute("Local system uses a proxy server to connect to the Internet.")]
            INTERNET_CONNECTION_PROXY = 0x04,

            /// <summary>
            /// Local system has RAS installed.
            /// </summary>
            [DescriptionAttribute("Local system has RAS installed.")]
            INTERNET_RAS_INSTALLED = 0x10
        }

        #endregion Properties

        #region Constructors

        /// <summary>
        /// Arguments constructor.
        /// </summary>
        /// <param name="WriteLogMessage">Callback for write log messages</param>
        public InternetConnectionChecker(DelegateWriteNLog WriteLogMessage)
        {
            WriteLog = WriteLogMessage;
        }

        #endregion Constructors

        #region Public methods

        /// <summary>
        /// Perform internet and API connection tests
        /// </summary>
        /// <param name="portNumber"></param>
        /// <param name="hostName"></param>
        /// <returns></returns>
        public bool InternetTests(int portNumber = 443, string hostName = "")
        {
            // Step2 runs only when Step1 passes, because && short-circuits. A failure in either
            // step returns false without doing any DNS or TCP work.
            if (Step1NetworkInterface() && Step2GetConnectedState())
            {
                if (string.IsNullOrEmpty(hostName))
                {
                    // A null or empty host name is replaced by the API domain from MiscHelper, so
                    // a default call probes the API host on port 443.
                    hostName = MiscHelper.ApiDomainName();
                }

                // DNS resolution is tested before the TCP connect so that a name-resolution
                // failure is logged separately from a refused or unreachable connection.
                if (Step3GetDNSInfo(hostName))
                {
                    if (Step4TCP(hostName, portNumber))
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Perform all Internet and Api connection tests.
        /// </summary>
        /// <param name="credentials">Api credentials.</param>
        /// <returns>True if success.</returns>
        public bool InternetAndApiConnectionTests(ApiCredentials credentials)
        {
            WriteLog.Invoke("Start Internet Connection Tests", NLog.LogLevel.Debug, null);
            // Always probes the API domain on port 443. The credential step below is skipped
            // entirely when this returns false, again through && short-circuiting.
            bool InternetTestsResult = InternetTests(443, "");
            if (InternetTestsResult && Step5CredentialsTest(credentials))
            {
                WriteLog.Invoke("ALL Internet Connection Tests have been PASSED", NLog.LogLevel.Debug, null);
                return true;
            }
            else
            {
                // A single summary error is logged whichever stage failed; the failing step has
                // already logged its own detail and exception.
                WriteLog.Invoke("Internet Connection Tests FAILED.", NLog.LogLevel.Error, null);
                return false;
            }
        }

        #endregion Public methods

        #region Private methods

        /// <summary>
        /// Checks API credentials by performing a Test API call.
        /// </summary>
        /// <returns></returns>
        private bool Step5CredentialsTest(ApiCredentials credentials)
        {
            try
            {
                WriteLog.Invoke("-------Step 5 Started...--------", NLog.LogLevel.Debug, null);
                // A null credentials object throws here, inside the try, so it is reported as a
                // failed step rather than escaping to the caller.
                WriteLog.Invoke(string.Format("Testing API Connection with credentials ApiAccessID='{0}'...", credentials.ApiAccessID), NLog.LogLevel.Debug, null);
                // Success is signaled only by the absence of an exception: any exception from the
                // test call fails the step.
                WbiApiHelper.TestApiConnection(credentials);
                WriteLog.Invoke("-------Step 5 PASSED.  --------", NLog.LogLevel.Debug, null);
                return true;
            }
            catch (Exception ex)
            {
                WriteLog.Invoke("Can not Test Api Connection . Error: ", NLog.LogLevel.Error, ex);
                WriteLog.Invoke("-------Step 5 FAILED.  --------", NLog.LogLevel.Error, null);
                return false;
            }
        }

        /// <summary>
        /// Tries to open a TCP connection to the host on the given port.
        /// </summary>
        /// <returns></returns>
        private bool Step4TCP(string hostName, int portNumber)
        {
            try
            {
                WriteLog.Invoke("-------Step 4 Started...--------", NLog.LogLevel.Debug, null);
                WriteLog.Invoke(string.Format("Connecting to Port '{0}' for host name {1} [TCP]", portNumber, hostName), NLog.LogLevel.Debug, null);
                // This TcpClient constructor resolves the name and connects synchronously,
                // throwing when no connection can be made. The client is closed at once without
                // sending anything, so only reachability of host and port is tested.
                TcpClient client = new TcpClient(hostName, portNumber);
                client.Close();
                WriteLog.Invoke("-------Step 4 PASSED.  --------", NLog.LogLevel.Debug, null);
                return true;
            }
            catch (Exception ex)
            {
                WriteLog.Invoke(string.Format("Can not connect to Port '{0}' for host name {1}. Error: ", portNumber, hostName), NLog.LogLevel.Error, ex);
                WriteLog.Invoke("-------Step 4 FAILED.  --------", NLog.LogLevel.Error, null);
                return false;
            }
        }

        /// <summary>
        /// Try to get DNS information.
        /// </summary>
        /// <returns></returns>
        private bool Step3GetDNSInfo(string hostName)
        {
            try
            {
                WriteLog.Invoke("-------Step 3 Started...--------", NLog.LogLevel.Debug, null);
                WriteLog.Invoke(string.Format("Getting the DNS information for the '{0}' DNS host name", hostName), NLog.LogLevel.Debug, null);
                // Dns.GetHostEntry throws when the name cannot be resolved. The returned entry is
                // not examined; only whether the lookup completed matters.
                IPHostEntry hostEntry = Dns.GetHostEntry(hostName);
                WriteLog.Invoke("-------Step 3 PASSED.  --------", NLog.LogLevel.Debug, null);
                return true;
            }
            catch (Exception ex)
            {
                WriteLog.Invoke(string.Format("Can not get the DNS information for the '{0}' DNS host name. Error: ", hostName), NLog.LogLevel.Error, ex);
                WriteLog.Invoke("-------Step 3 FAILED.  --------", NLog.LogLevel.Error, null);
                return false;
            }
        }

        /// <summary>
        /// Getting  the status of the Internet connection on the local system.
        /// </summary>
        /// <returns>true if success.</returns>
        private bool Step2GetConnectedState()
        {
            WriteLog.Invoke("-------Step 2 Started...--------", NLog.LogLevel.Debug, null);
            WriteLog.Invoke(string.Format("Getting Internet Connected State"), NLog.LogLevel.Debug, null);

            // This starting value is always overwritten, either by the native call or by the catch
            // block.
            bool result = true;
            try
            {
                int connDesc;
                // The native call's return value alone decides the step's outcome. The out value
                // only supplies flags for the log.
                result = InternetGetConnectedState(out connDesc, 0);
                // The flags are logged even when the call returned false, so an offline or modem
                // state still shows up in the log next to the failure.
                GetConnectedStateMessages(connDesc);
            }
            catch (Exception ex)
            {
                // Any exception from the native call counts as a failed step instead of
                // propagating.
                result = false;
                WriteLog.Invoke("Can not get Internet Connected State. Error: ", NLog.LogLevel.Error, ex);
            }

            if (result)
            {
                WriteLog.Invoke("-------Step 2 PASSED.  --------", NLog.LogLevel.Debug, null);
            }
            else
            {
                WriteLog.Invoke("-------Step 2 FAILED.  --------", NLog.LogLevel.Error, null);
            }

            return result;
        }

        /// <summary>
        /// Getting availability information about network connections on the local system.
        /// </summary>
        /// <returns>true if success.</returns>
        private bool Step1NetworkInterface()
        {
            WriteLog.Invoke("-------Step 1 Started...--------", NLog.LogLevel.Debug, null);
            WriteLog.Invoke(string.Format("Getting available network connections"), NLog.LogLevel.Debug, null);
            // result reflects the last decision made. An unavailable network sets it false, but a
            // later adapter that is Up sets it back to true. If the filters skip every adapter,
            // the value from the availability check stands.
            bool result = true;
            try
            {
                // A false availability check does not end the step; the adapter scan below still
                // runs and can override it.
                if (NetworkInterface.GetIsNetworkAvailable() == false)
                {
                    result = false;
                    WriteLog.Invoke("No network connections are available.", NLog.LogLevel.Error, null);
                }

                NetworkInterface[] ni = NetworkInterface.GetAllNetworkInterfaces();
                WriteLog.Invoke(string.Format("There are {0} network interfaces", ni.Count()), NLog.LogLevel.Debug, null);
                foreach (NetworkInterface niElement in ni)
                {
                    WriteLog.Invoke(string.Format("Checking '{0}' network interface", niElement.Name), NLog.LogLevel.Debug, null);
                    // Skipped adapters neither pass nor fail the step; they are left out of the
                    // decision entirely.
                    if (niElement.NetworkInterfaceType == NetworkInterfaceType.Loopback || niElement.NetworkInterfaceType == NetworkInterfaceType.Tunnel)
                    {
                        WriteLog.Invoke(string.Format("'{0}' network interface discarded because of it's type ('{1}')", niElement.Name, niElement.NetworkInterfaceType.ToString()), NLog.LogLevel.Debug, null);
                        continue;
                    }

                    // A case-insensitive substring match on "virtual" in either the description or
                    // the name excludes an adapter. For example, a description containing "Hyper-V
                    // Virtual Ethernet Adapter" is skipped.
                    if (niElement.Description.IndexOf("virtual", StringComparison.OrdinalIgnoreCase) >= 0 || niElement.Name.IndexOf("virtual", StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        WriteLog.Invoke(string.Format("'{0}' network interface discarded as virtual", niElement.Name), NLog.LogLevel.Debug, null);
                        continue;
                    }

                    // This adapter is matched by its full description, compared
                    // case-insensitively, rather than by its interface type.
                    if (niElement.Description.Equals("Microsoft Loopback Adapter", StringComparison.OrdinalIgnoreCase))
                    {
                        WriteLog.Invoke(string.Format("'{0}' network interface discarded - is a Microsoft Loopback Adapter", niElement.Name), NLog.LogLevel.Debug, null);
                        continue;
                    }

                    // An adapter that is not Up marks the step failed, but the scan continues. The
                    // first Up adapter sets true and stops the loop, so one working adapter is
                    // enough. For example, Ethernet Down followed by Wi-Fi Up gives true; Wi-Fi Up
                    // followed by Ethernet Down also gives true, because the loop stops at Wi-Fi.
                    if (niElement.OperationalStatus != OperationalStatus.Up)
                    {
                        // This is logged at Error level even when a later adapter turns out to be
                        // Up and the step passes.
                        WriteLog.Invoke(string.Format("{0}. Network interface name = '{1}',  operational status is '{2}'. ", GetOperationalStatusDescription(niElement), niElement.Name, niElement.OperationalStatus.ToString()), NLog.LogLevel.Error, null);
                        result = false;
                        continue;
                    }
                    else
                    {
                        WriteLog.Invoke(string.Format("{0}. Network interface name = '{1}',  operational status is '{2}'. ", GetOperationalStatusDescription(niElement), niElement.Name, niElement.OperationalStatus.ToString()), NLog.LogLevel.Debug, null);
                        result = true;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception while enumerating adapters fails the step, discarding any result
                // reached so far.
                result = false;
                WriteLog.Invoke("Can not get available network connections. Error: ", NLog.LogLevel.Error, ex);
            }

            if (result)
            {
                WriteLog.Invoke("-------Step 1 PASSED.  --------", NLog.LogLevel.Debug, null);
            }
            else
            {
                WriteLog.Invoke("-------Step 1 FAILED.  --------", NLog.LogLevel.Error, null);
            }
            return result;
        }

        /// <summary>
        /// Maps an adapter's OperationalStatus to a readable sentence used as a prefix in the step
        /// 1 log lines. Any status not listed here yields an empty string.
        /// </summary>
        private string GetOperationalStatusDescription(NetworkInterface ni)
        {
            string stringOpStatusDescription = string.Empty;
            switch (ni.OperationalStatus)
            {
                case OperationalStatus.Dormant:
                    {
                        stringOpStatusDescription = "The network interface is not in a condition to transmit data packets; it is waiting for an external event.";
                        break;
                    }
                case OperationalStatus.Down:
                    {
                        stringOpStatusDescription = "The network interface is unable to transmit data packets.";
                        break;
                    }
                case OperationalStatus.LowerLayerDown:
                    {
                        stringOpStatusDescription = "The network interface is unable to transmit data packets because it runs on top of one or more other interfaces, and at least one of these 'lower layer' interfaces is down.";
                        break;
                    }
                case OperationalStatus.NotPresent:
                    {
                        stringOpStatusDescription = "The network interface is unable to transmit data packets because of a missing component, typically a hardware component.";
                        break;
                    }
                case OperationalStatus.Testing:
                    {
                        stringOpStatusDescription = "The network interface is running tests.";
                        break;
                    }
                case OperationalStatus.Unknown:
                    {
                        stringOpStatusDescription = "The network interface status is not known.";
                        break;
                    }
                case OperationalStatus.Up:
                    {
                        stringOpStatusDescription = "The network interface is up; it can transmit data packets.";
                        break;
                    }
            }
            return stringOpStatusDescription;
        }

        /// <summary>
        /// Splits the WinINet flag word into the ConnectedStateFlag bits it contains and logs each
        /// one with its Description attribute text. It tests bits greedily from 64 down to 1,
        /// subtracting each bit it finds and stopping once nothing is left. For example, 18 skips
        /// 64 and 32, takes 16 leaving 2, skips 8 and 4, then takes 2 leaving 0 and breaks, logging
        /// INTERNET_RAS_INSTALLED and INTERNET_CONNECTION_LAN. An input of zero or below logs
        /// nothing.
        /// </summary>
        private void GetConnectedStateMessages(int connDesc)
        {
            List<ConnectedStateFlag> messageFlags = new List<ConnectedStateFlag>();
            // 64 is the largest enum value, 0x40. Seven halvings reach 1, which covers all seven
            // flag bits from 0x40 down to 0x01.
            int pow = 64;
            for (int i = 0; i < 7; i++)
            {
                if (connDesc >= pow)
                {
                    messageFlags.Add((ConnectedStateFlag)pow);
                    connDesc = connDesc - pow;
                    if (connDesc == 0) break;
                }
                pow = pow / 2;
            }
            foreach (ConnectedStateFlag messageFlagElement in messageFlags)
            {
                WriteLog.Invoke(string.Format("ConnectedStateFlag = '{0}'. {1}", messageFlagElement, EnumHelper.GetDescription(messageFlagElement)), NLog.LogLevel.Debug, null);
            }
        }
        #endregion Private methods
    }
}
