/*
 * Answers a version request by writing the executing assembly's file version into a new NPSVersion
 * response. When no request is present, the root is returned untouched.
 */
using System.Linq;

namespace daltebex.QUABEVIK
{
    public class ServiceNPSVersion
    {
        public wbXMLRequest.wbNPS Run(wbXMLRequest.wbNPS aRoot, bool testMode)
        {
            lock (this._threadLocker)
            {
                var npsVersion = aRoot.NPSVersion;

                if ((npsVersion.NPSVersionRequest != null))
                {
                    // A response object is created only inside this branch, that is, only when a
                    // request is present.
                    npsVersion.NPSVersionResponse = new wbXMLRequest.wbNPS.NPSVersionLocalType.NPSVersionResponseLocalType();

                    // Get current version from assembly
                    var attribs = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(System.Reflection.AssemblyFileVersionAttribute), false);
                    var versionNumber = "Unknown";

                    // Without an AssemblyFileVersionAttribute the response reports "Unknown";
                    // otherwise the first attribute's Version string is used.
                    if (attribs.Length > 0)
                        versionNumber = ((System.Reflection.AssemblyFileVersionAttribute)attribs[0]).Version.ToString();

                    npsVersion.NPSVersionResponse.VersionNumber = versionNumber;
                }
            }

            return aRoot;
        }

        private readonly object _threadLocker = new object();
    }
}
