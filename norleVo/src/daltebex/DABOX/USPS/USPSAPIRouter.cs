/*
 * Routes a USPS Web Tools request to its API. The request's root element name picks an entry of
 * the table, and the compact request XML is escaped into the query string of a call to the
 * configured endpoint. The reply text is then read whole. Optional proxy settings given at
 * construction shape the HTTP request. For the international label and customs APIs, when a folder
 * is given, the base64 images in the reply are written to files there and replaced by their paths.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Cache;
using System.Xml.Linq;
using daltebex.CommonX.Constants;
using daltebex.CommonX.Structures;
using daltebex.Helpers.Misc;

namespace daltebex.DABOX.USPS
{
    /// <summary>
    /// Sends one USPS Web Tools request (the XML of its request element) to the Web Tools HTTP API
    /// and returns the reply XML. The API is named by the request element (table below); the address
    /// comes from the setting USPSWebToolsAPI (USPSWebToolsAPITest in test mode), read from the
    /// environment or the application settings. Label images of the reply are saved as files in the
    /// given folder.
    /// </summary>
    public class USPSAPIRouter
    {
        /// <summary>
        /// Reply elements that hold base64 label pages; only the table entries that reference this
        /// array have their images saved.
        /// </summary>
        private static readonly string[] LabelImageNodes = { "LabelImage", "Page2Image", "Page3Image", "Page4Image", "Page5Image", "Page6Image" };

        /// <summary>
        /// Keyed by the request's root element name. Two track request forms share the TrackV2 API,
        /// and only the international mail and customs entries carry image nodes.
        /// </summary>
        private static readonly WebToolSpecs[] Tools =
        {
            new WebToolSpecs { RootNode = "AddressValidateRequest", API = "Verify" },
            new WebToolSpecs { RootNode = "CityStateLookupRequest", API = "CityStateLookup" },
            new WebToolSpecs { RootNode = "ZipCodeLookupRequest", API = "ZipCodeLookup" },
            new WebToolSpecs { RootNode = "RateV3Request", API = "RateV3" },
            new WebToolSpecs { RootNode = "IntlRateV2Request", API = "IntlRateV2" },
            new WebToolSpecs { RootNode = "TrackRequest", API = "TrackV2" },
            new WebToolSpecs { RootNode = "TrackFieldRequest", API = "TrackV2" },
            new WebToolSpecs { RootNode = "CarrierPickupAvailabilityRequest", API = "CarrierPickupAvailability" },
            new WebToolSpecs { RootNode = "CarrierPickupScheduleRequest", API = "CarrierPickupSchedule" },
            new WebToolSpecs { RootNode = "CarrierPickupInquiryRequest", API = "CarrierPickupInquiry" },
            new WebToolSpecs { RootNode = "CarrierPickupChangeRequest", API = "CarrierPickupChange" },
            new WebToolSpecs { RootNode = "CarrierPickupCancelRequest", API = "CarrierPickupCancel" },
            new WebToolSpecs { RootNode = "ExpressMailIntlRequest", API = "ExpressMailIntl", ImageNodes = LabelImageNodes },
            new WebToolSpecs { RootNode = "PriorityMailIntlRequest", API = "PriorityMailIntl", ImageNodes = LabelImageNodes },
            new WebToolSpecs { RootNode = "FirstClassMailIntlRequest", API = "FirstClassMailIntl", ImageNodes = LabelImageNodes },
            new WebToolSpecs { RootNode = "CustomsCN22V2Request", API = "CustomsCN22V2", ImageNodes = LabelImageNodes },
            new WebToolSpecs { RootNode = "CustomsCP72V3Request", API = "CustomsCP72V3", ImageNodes = LabelImageNodes },
            new WebToolSpecs { RootNode = "wbAddressCorrectionRequest", API = "wbAddressCorrection" },
            new WebToolSpecs { RootNode = "wbZoneCalculationRequest", API = "wbZoneCalculation" },
            new WebToolSpecs { RootNode = "wbZoneChartRequest", API = "wbZoneChart" },
        };

        /// <summary>
        /// Null after the parameterless constructor, which leaves the HttpWebRequest defaults in
        /// place.
        /// </summary>
        private readonly WebProxySettings _proxySettings;

        public USPSAPIRouter()
        {
        }

        public USPSAPIRouter(WebProxySettings proxySettings)
        {
            _proxySettings = proxySettings;
        }

        public string DoRequest(string xmlRequest, bool testMode, string pathForReturnedFiles)
        {
            XElement request = XElement.Parse(xmlRequest);
            WebToolSpecs tool = Tools.FirstOrDefault(t => t.RootNode == request.Name.LocalName);
            if (tool.RootNode == null)
                throw new NotSupportedException(string.Format("The USPS Web Tools request {0} is not supported.", request.Name.LocalName));
            // Disabling formatting keeps whitespace out of the URL, and EscapeDataString encodes
            // characters such as < and & so the whole XML travels as one query value.
            string url = string.Format("{0}?API={1}&XML={2}", GetEndpoint(testMode), tool.API, Uri.EscapeDataString(request.ToString(SaveOptions.DisableFormatting)));

            HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(url);
            // The proxy is used only when ConnectViaProxy is set; int.Parse throws a
            // FormatException if Port is not a number.
            if (_proxySettings != null && _proxySettings.ConnectViaProxy)
            {
                webRequest.Proxy = new WebProxy(_proxySettings.Host, int.Parse(_proxySettings.Port))
                {
                    Credentials = new NetworkCredential(_proxySettings.User, _proxySettings.Password)
                };
            }
            // KeepAlive and DoNotCache apply whenever settings exist, even for a direct
            // connection.
            if (_proxySettings != null)
            {
                webRequest.KeepAlive = _proxySettings.KeepAlive;
                if (_proxySettings.DoNotCache)
                    webRequest.CachePolicy = new RequestCachePolicy(RequestCacheLevel.NoCacheNoStore);
            }

            string reply;
            // GetResponse throws a WebException on an error status or a failed connection; it is
            // not caught here and reaches the caller.
            using (WebResponse webResponse = webRequest.GetResponse())
            using (StreamReader reader = new StreamReader(webResponse.GetResponseStream()))
            {
                reply = reader.ReadToEnd();
            }

            // Without a folder, or for a tool with no image nodes, the reply text is returned
            // untouched. Otherwise it is reparsed and reserialized, so its formatting may change.
            if (string.IsNullOrEmpty(pathForReturnedFiles) || tool.ImageNodes == null)
                return reply;
            return SaveLabelImages(XElement.Parse(reply), request, tool.ImageNodes, pathForReturnedFiles).ToString();
        }

        private static string GetEndpoint(bool testMode)
        {
            // Test mode reads the same setting name with Test appended, and an environment
            // variable wins over the application setting.
            string key = testMode ? Constant.USPS_ADDRESSVERIFICATIONAPI_WSCODEID + "Test" : Constant.USPS_ADDRESSVERIFICATIONAPI_WSCODEID;
            string endpoint = Environment.GetEnvironmentVariable(key);
            if (string.IsNullOrEmpty(endpoint))
                endpoint = MiscSettings.Get(key, null);
            if (string.IsNullOrEmpty(endpoint))
                throw new ConfigurationErrorsException(string.Format("The setting {0} (USPS Web Tools address) is missing.", key));
            return endpoint;
        }

        /// <summary>
        /// Writes each image element of the reply to a file in the folder, named after the reply, the
        /// label's barcode number and the element, and puts the file's path in the element instead of
        /// the image data.
        /// </summary>
        private static XElement SaveLabelImages(XElement reply, XElement request, string[] imageNodes, string folder)
        {
            // The request's ImageType picks the extension: none gives .pdf, TIF or TIFF in any
            // case gives .tif, and any other value is used lower-cased, e.g. JPG gives .jpg.
            string imageType = ((string)request.Descendants("ImageType").FirstOrDefault() ?? "PDF").Trim().ToLowerInvariant();
            string extension = imageType.StartsWith("tif") ? ".tif" : "." + imageType;
            // ToList takes the matches first, because replacing element values while walking
            // Descendants would change the tree being enumerated. Empty image elements are
            // skipped.
            foreach (XElement image in reply.Descendants().Where(e => imageNodes.Contains(e.Name.LocalName) && e.Value.Length > 0).ToList())
            {
                // E.g. a reply root named R with BarcodeNumber 123 and element Page2Image gives
                // R_123_Page2Image.pdf. A missing barcode leaves that part empty, and an existing
                // file of that name is overwritten.
                string fileName = Path.Combine(folder, string.Format("{0}_{1}_{2}{3}", reply.Name.LocalName, (string)reply.Element("BarcodeNumber"), image.Name.LocalName, extension));
                File.WriteAllBytes(fileName, Convert.FromBase64String(image.Value));
                image.Value = fileName;
            }
            return reply;
        }
    }
}
