/*
 * Hands a scale readings request to the provider passed in by the caller, one call at a time per
 * instance. Any exception is turned into the root's Exception message, and the root is returned in
 * every case.
 */
using wbScaleReadingsProvider = daltebex.DvMX.wbScaleReadingsProvider;

namespace daltebex.QUABEVIK
{
    public class ServiceScaleService
    {
        public wbXMLRequest.wbNPS Run(wbXMLRequest.wbNPS aRoot, bool testMode, wbScaleReadingsProvider provider)
        {
            lock (this._threadLocker)
            {
                var scaleService = aRoot.ScaleService;

                try
                {
                    Helpers.DoRequest(scaleService.wbScaleReadingsRequest, rs => provider.HandleRequestSync(rs));
                }
                catch (System.Exception e)
                {
                    aRoot.Exception = daltebex.Helpers.Misc.StringHelpers.GetExceptionMessage(e);
                    return aRoot;
                }
            }

            return aRoot;
        }

        private readonly object _threadLocker = new object();
    }
}
