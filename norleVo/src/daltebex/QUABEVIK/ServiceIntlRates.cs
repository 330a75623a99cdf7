/*
 * Sends an international rate request through the USPS API router, which is built from proxy
 * settings taken from the root. It then turns the HTML-encoded response back into XML and attaches
 * it to the IntlRates node. Any exception is caught and stored as a message on the root, and the
 * same root is returned either way.
 */
using USPSAPIRouter = daltebex.DABOX.USPS.USPSAPIRouter;

namespace daltebex.QUABEVIK
{
    public class ServiceIntlRates
    {
        public wbXMLRequest.wbNPS Run(wbXMLRequest.wbNPS aRoot, bool testMode)
        {
            // The lock belongs to this instance, so concurrent calls on the same instance run one
            // at a time.
            lock (this._threadLocker)
            {
                var intlRates = aRoot.IntlRates;
                var UncPathForReturnedFiles = string.Empty;

                //The response for these returns the IntlRateV2Response as HTML encoded...we need to run HTML decode 3 times to get it back to XML
                try
                {
                    var p = new Helpers.ProxyCredentials(aRoot);
                    var proxySettings = new daltebex.CommonX.Structures.WebProxySettings(p.ConnectViaProxy, p.Host, p.Port, p.User, p.Password, p.ProxyType, p.DoNotCache, p.KeepAlive, p.Secure);
                    var APIRouter = new USPSAPIRouter(proxySettings);
                    Helpers.DoRequest(intlRates.IntlRateV2Request, rs => APIRouter.DoRequest(rs, testMode, UncPathForReturnedFiles));

                    var Output = intlRates.IntlRateV2Response.Untyped.ToString();

                    // Each pass removes one layer of encoding: &amp;amp;lt; becomes &amp;lt;, then
                    // &lt;, then <.
                    for (var i = 0; i < 3; i++)
                    {
                        Output = System.Web.HttpUtility.HtmlDecode(Output);
                    }

                    // Superscript and line-break tags left in the decoded text are removed before
                    // parsing, because an unclosed <br> would make XElement.Parse throw.
                    Output = Output.Replace("<sup>", string.Empty);
                    Output = Output.Replace("</sup>", string.Empty);
                    Output = Output.Replace("<br>", string.Empty);
                    Output = Output.Replace("</br>", string.Empty);

                    // The response is read into Output first and only then cleared, and the
                    // decoded XML is added as an untyped child in its place.
                    intlRates.IntlRateV2Response = null;
                    intlRates.Untyped.Add (System.Xml.Linq.XElement.Parse(Output));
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
