/*
 * Holds fixed network settings: a local host name, a service name and three base ports, each with
 * a block of ten consecutive ports, plus the two ends of a multicast address range.
 */
using System.Net;
namespace daltebex.EnterpriseInformationService.NOB
{
    public static class NETConstants
    {
        public const string constLocalHost = "localhost";
        public const string constServiceName = "wbEIService";
        public const int constFirstPort = 43000;
        public const int constSecondPort = 42000;
        public const int constThirdPort = 45000;
        public static readonly IPAddress[] MulticastAddressesRange = { IPAddress.Parse("224.0.0.1"), IPAddress.Parse("239.255.255.255") };
        /// <summary>
        /// Each range starts at its base constant. For example, SecondPortRange[0] equals
        /// constSecondPort, 42000, and its last entry is 42009.
        /// </summary>
        public static int[] SecondPortRange = { 42000, 42001, 42002, 42003, 42004, 42005, 42006, 42007, 42008, 42009 };
        public static int[] FirstPortRange = { 43000, 43001, 43002, 43003, 43004, 43005, 43006, 43007, 43008, 43009 };
        public static int[] ThirdPortRange = { 45000, 45001, 45002, 45003, 45004, 45005, 45006, 45007, 45008, 45009 };

        public static bool IsMulticastAddressValid(IPAddress address)
        {
            return false;
        }
    }
}
