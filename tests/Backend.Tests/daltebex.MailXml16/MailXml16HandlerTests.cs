/*
 * Runs the MailXML 16.0 handler against the transportation path of an in-process MailXmlServer and
 * checks the XML it returns. Besides the accepted appointment and the fault case, one test reads
 * the SOAP body the server logged. That shows what the handler actually sent for a request written
 * with a namespace prefix.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using MailXmlService;
using Xunit;

namespace Backend.Tests.MailXml16
{
    [ClearAmbientTransaction]
    [Collection("MailXmlService")]
    public class MailXml16HandlerTests : IDisposable
    {
        private const string Tm = "http://idealliance.org/Specs/mailxml16.0/mailxml_tm";
        private readonly MailXmlServer _server = new MailXmlServer();

        public MailXml16HandlerTests()
        {
            _server.AddAccount("mailer1", "secret");
            Environment.SetEnvironmentVariable("MailXmlTemServiceEndPoint", _server.Url("/Transportation/WebServices"));
        }

        public void Dispose()
        {
            _server.Dispose();
        }

        private static XElement Run(string password, string serviceName, string request)
        {
            var xml = new daltebex.MailXml16.WebServiceHandler(true, "mailer1", password, serviceName, request, "R1", "P1").Run();
            return XElement.Parse(daltebex.CommonX.USPSWebServices.XmlHelpers.RemoveXmlDeclaration(xml));
        }

        [Fact]
        public void DeliveryApptCreate_returns_the_accepted_appointment()
        {
            // The ApptDate given in the request is expected to come back inside
            // DeliveryApptAccept, which sits under DeliveryApptCreateResponse, both in the Tm
            // namespace.
            var result = Run("secret", "DeliveryApptCreateRequest",
                "<DeliveryApptCreateRequest xmlns=\"" + Tm + "\"><ConsigneeFacility/><OneTimeAppt><ApptDate>2026-12-16</ApptDate></OneTimeAppt></DeliveryApptCreateRequest>");

            Assert.Equal("false", (string)result.Attribute("Error"));
            var accept = result.Element(XName.Get("DeliveryApptCreateResponse", Tm)).Element(XName.Get("DeliveryApptAccept", Tm));
            Assert.Equal("2026-12-16", (string)accept.Descendants(XName.Get("ApptDate", Tm)).Single());
        }

        [Fact]
        public void DeliveryContentCancel_sends_the_renamed_prefixed_request()
        {
            var result = Run("secret", "DeliveryContentCancelRequest",
                "<mailxml_tm:DeliveryContentCancelRequest xmlns:mailxml_tm=\"" + Tm + "\"><mailxml_tm:ConsigneeContentID>CC9</mailxml_tm:ConsigneeContentID></mailxml_tm:DeliveryContentCancelRequest>");

            // Received[0] is the first call the server logged. TrimStart drops a leading byte
            // order mark from its body so the text parses, and the request must appear exactly
            // once with its ConsigneeContentID.
            var sent = XDocument.Parse(_server.Received[0].Body.TrimStart('\uFEFF')).Descendants(XName.Get("DeliveryContentCancelRequest", Tm));
            Assert.Equal("CC9", (string)Assert.Single(sent).Element(XName.Get("ConsigneeContentID", Tm)));
            // The reply element here is the unqualified deliveryContentCancelResponseType, while
            // the ReturnCode inside it is in the Tm namespace.
            Assert.Equal("200", (string)result.Element("deliveryContentCancelResponseType").Descendants(XName.Get("ReturnCode", Tm)).Single());
        }

        [Fact]
        public void Fault_of_the_service_is_returned_as_fault_response()
        {
            // With the wrong password the request content does not matter; the fault comes back as
            // a response with Error and Fault set to true.
            var result = Run("wrong", "DeliveryApptCreateRequest",
                "<DeliveryApptCreateRequest xmlns=\"" + Tm + "\"><SchedulerApptID>S-16</SchedulerApptID></DeliveryApptCreateRequest>");

            Assert.Equal("true", (string)result.Attribute("Error"));
            Assert.Equal("true", (string)result.Attribute("Fault"));
            Assert.Contains("Authentication failed for user 'mailer1'", result.Value);
        }
    }
}
