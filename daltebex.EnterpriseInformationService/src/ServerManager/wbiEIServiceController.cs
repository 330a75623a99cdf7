/*
 * Returns a ServiceController for the installed service looked up by name. Controller throws when
 * Tools reports no server installed; otherwise it scans every service case-insensitively, and when
 * none matches it returns a controller with no service name set.
 */
using System;
using System.ServiceProcess;
using daltebex.EnterpriseInformationService.Exceptions;

namespace daltebex.EnterpriseInformationService.ServerManager
{
    /// <summary>
    /// Controls the operation of EIS sevice
    /// </summary>
    internal sealed class wbiEIServiceController : ServiceController
    {
        #region constructors
        /// <summary>
        /// Private, so instances can only come from inside the class; callers go through the static
        /// Controller property.
        /// </summary>
        private wbiEIServiceController()
            : base()
        { }
        #endregion

        #region properties
        /// <summary>
        /// Gets the controller of EIS Service
        /// </summary>
        internal static ServiceController Controller
        {
            get
            {
                if (Tools.IsServerInstalled())
                {
                    // Created up front and returned as is when no service matches, so callers
                    // cannot assume the result is bound to a service.
                    ServiceController eisController = new ServiceController();
                    ServiceController[] controllers = ServiceController.GetServices();
                    ServiceController result = Array.Find(controllers, service => service.ServiceName.Equals("wbEIService", StringComparison.OrdinalIgnoreCase));
                    if (null != result)
                        eisController = result;
                    return eisController;
                }
                throw new ServiceControllerInitException();
            }

        }
        #endregion
    } 
}
