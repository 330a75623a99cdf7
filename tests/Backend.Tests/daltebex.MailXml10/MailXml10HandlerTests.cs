/*
 * Runs the MailXML 10.0 handler against an in-process MailXmlServer and inspects the XML it
 * returns. The constructor registers the mailer1 account and points MailXmlTemServiceEndPoint at
 * the server's transportation path, so every handler built afterwards talks to this server.
 * Dispose stops the server after each test. The Error and Fault attributes on the result tell a
 * normal reply from a SOAP fault returned as a response, and a failure with no reply is thrown
 * instead of returned.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using MailXmlService;
using Xunit;

namespace Backend.Tests.MailXml10
{
    /// <summary>
    /// The MailXmlService collection makes xUnit run these tests one after another with the other
    /// classes in it, since each of them rewrites the same process-wide endpoint variable.
    /// </summary>
    [ClearAmbientTransaction]
    [Collection("MailXmlService")]
    public class MailXml10HandlerTests : IDisposable
    {
        private const string Tm = "http://idealliance.org/Specs/mailxml10.0/mailxml_tm";
        private readonly MailXmlServer _server = new MailXmlServer();

        public MailXml10HandlerTests()
        {
            _server.AddAccount("mailer1", "secret");
            Environment.SetEnvironmentVariable("MailXmlTemServiceEndPoint", _server.Url("/Transportation/WebServices"));
        }

        public void Dispose()
        {
            _server.Dispose();
        }

        /// <summary>
        /// The handler's string passes through RemoveXmlDeclaration before parsing, and the root
        /// element is returned so tests can read its Error and Fault attributes directly.
        /// </summary>
        private static XElement Run(string password, string serviceName, string request)
        {
            var xml = new daltebex.MailXml10.WebServiceHandler(true, "mailer1", password, serviceName, request, "R1", "P1").Run();
            return XElement.Parse(daltebex.CommonX.USPSWebServices.XmlHelpers.RemoveXmlDeclaration(xml));
        }

        [Fact]
        public void DeliveryApptQuery_answers_from_the_appointments_created()
        {
            const string query = "<DeliveryApptQueryRequest xmlns=\"" + Tm + "\"><ShipperApptRequestID>S1</ShipperApptRequestID></DeliveryApptQueryRequest>";
            // The create call has to come first, because the later query by ShipperApptRequestID
            // S1 must find the appointment this call registered. Its ConsigneeApptID is the value
            // compared at the end.
            var created = Run("secret", "DeliveryApptCreateRequest",
                "<DeliveryApptCreateRequest xmlns=\"" + Tm + "\" ShipperApptRequestID=\"S1\"><ConsigneeFacility/><OneTimeAppt/></DeliveryApptCreateRequest>");
            var id = (string)created.Descendants(XName.Get("DeliveryApptAccept", Tm)).Single().Attribute("ConsigneeApptID");

            var result = Run("secret", "DeliveryApptQueryRequest", query);

            Assert.Equal("false", (string)result.Attribute("Error"));
            Assert.Equal(id, (string)result.Descendants(XName.Get("DeliveryAppt", Tm)).Single().Attribute("ConsigneeApptID"));
        }

        [Fact]
        public void MessageResponseRetrieval_result_is_read_from_the_soap_reply()
        {
            const string mailxml = "http://idealliance.org/Specs/mailxml10.0/mailxml";
            var result = Run("secret", "MessageResponseRetrievalRequest",
                "<MessageResponseRetrievalRequest xmlns=\"" + mailxml + "\"><RequestTrackingID>T-55</RequestTrackingID></MessageResponseRetrievalRequest>");

            var reply = result.Element(XName.Get("MessageResponseRetrievalResponse", mailxml));
            Assert.Equal("T-55", (string)reply.Element(XName.Get("RequestTrackingID", mailxml)));
        }

        [Fact]
        public void Fault_of_the_service_is_returned_as_fault_response()
        {
            // A wrong password makes the server answer with a fault. The handler is expected to
            // return that fault, not throw it, with Error and Fault both true and the fault text
            // in the body.
            var result = Run("wrong", "DeliveryApptQueryRequest",
                "<DeliveryApptQueryRequest xmlns=\"" + Tm + "\"><ConsigneeApptID>A100</ConsigneeApptID></DeliveryApptQueryRequest>");

            Assert.Equal("true", (string)result.Attribute("Error"));
            Assert.Equal("true", (string)result.Attribute("Fault"));
            Assert.Contains("Authentication failed for user 'mailer1'", result.Value);
        }

        [Fact]
        public void Failure_without_a_reply_is_thrown_as_error_response()
        {
            // The service name matches no operation of the server, so no reply comes back. The
            // thrown Exception carries an error document as its message, which is why the message
            // is parsed.
            var ex = Assert.Throws<Exception>(() => Run("secret", "DeliveryApptFetchRequest",
                "<DeliveryApptQueryRequest xmlns=\"" + Tm + "\"><ConsigneeApptID>A100</ConsigneeApptID></DeliveryApptQueryRequest>"));

            var result = XElement.Parse(daltebex.CommonX.USPSWebServices.XmlHelpers.RemoveXmlDeclaration(ex.Message));
            Assert.Equal("true", (string)result.Attribute("Error"));
            Assert.Contains("Method unknown", result.Value);
        }

        [Fact]
        public void Request_of_another_message_is_refused_before_any_call()
        {
            // The request root differs from the service name. The refusal must happen before
            // sending, and the empty Received list proves that no call reached the server.
            Assert.Throws<Exception>(() => Run("secret", "DeliveryApptQueryRequest",
                "<DeliveryApptTypoRequest xmlns=\"" + Tm + "\"/>"));
            Assert.Empty(_server.Received);
        }
    }
}
