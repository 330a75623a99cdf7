using wbXMLRequest;
using wbGalmeRixApi.OnboardingAPI;

namespace daltebex.QUABEVIK
{
    public class ServiceIXVANORCreateAccount
    {
        /// <summary>
        /// Runs galmerix account creation only when ServiceRequested equals
        /// "CREATEACCOUNT", ignoring case.
        /// </summary>
        public wbNPS Run(wbNPS aRoot)
        {
            wbNPS.GalmeRixCreateAccountLocalType ixvanor = aRoot.GalmeRixCreateAccount;

            // Any other value returns the document unchanged.
            if (ixvanor.ServiceRequested.ToUpper() == "CREATEACCOUNT")
                IXVANORController.CreateAccount(ixvanor);

            return aRoot;
        }
    }
}
