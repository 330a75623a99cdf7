/*
 * Runs an MSI freight table import request through a new MSIFreightTableImport on each call, one
 * call at a time per instance. Any exception becomes a message in the root's Exception field, and
 * the same root is returned.
 */
using daltebex.DABOX;

namespace daltebex.QUABEVIK
{
    public class ServiceMSIFreightTable
    {
        public wbXMLRequest.wbNPS Run(wbXMLRequest.wbNPS aRoot, bool testMode)
        {
            lock (this._threadLocker)
            {
                var freightTable = aRoot.MSIFreightTable;

                try
                {
                    var msifti = new MSIFreightTableImport();
                    Helpers.DoRequest(freightTable.MSIFreightTableImportRequest, rs => msifti.DoRequest(rs));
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
