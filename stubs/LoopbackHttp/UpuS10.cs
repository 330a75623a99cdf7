// Stand-in helper: the UPU S10 item identifiers the postal stand-ins (GSS, USPS Web Tools) hand out.
using System.Linq;

namespace LoopbackHttp
{
    public static class UpuS10
    {
        /// <summary>The two-letter prefix, the eight-digit serial, its check digit and "US".</summary>
        public static string Id(string prefix, string serial)
        {
            var check = 11 - serial.Select((c, i) => (c - '0') * new[] { 8, 6, 4, 2, 3, 5, 9, 7 }[i]).Sum() % 11;
            return prefix + serial + (check == 10 ? 0 : check == 11 ? 5 : check) + "US";
        }
    }
}
