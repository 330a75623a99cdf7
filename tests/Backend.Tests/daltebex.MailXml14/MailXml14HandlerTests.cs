/*
 * Checks the MailXML 14.0A handler against the identification path of an in-process MailXmlServer,
 * using one MID create-validate request by default. The tests cover a normal reply, a SOAP fault
 * returned as a response, and a failure thrown as an error document. One test reaches a namespace
 * lookup through reflection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using MailXmlService;
using Xunit;

namespace Backend.Tests.MailXml14
{
    [ClearAmbientTransaction]
    [Collection("MailXmlService")]
    public class MailXml14HandlerTests : IDisposable
    {
        private const string Id = "http://idealliance.org/Specs/mailxml14.0A/mailxml_id";
        private const string Request = "<USPSMIDCreateValidateRequest xmlns=\"" + Id + "\"><MIDEntry><CustomerCRID>5123456</CustomerCRID><CustomerName>Acme</CustomerName></MIDEntry></USPSMIDCreateValidateRequest>";
        private readonly MailXmlServer _server = new MailXmlServer();

        public MailXml14HandlerTests()
        {
            _server.AddAccount("mailer1", "secret");
            Environment.SetEnvironmentVariable("MailXmlTemServiceEndPoint", _server.Url("/Identification/WebServices"));
        }

        public void Dispose()
        {
            _server.Dispose();
        }

        /// <summary>
        /// request defaults to the Request constant, so most tests vary only the password and the
        /// service name. The raw string is returned because a call that throws leaves nothing to
        /// parse.
        /// </summary>
        private static string Run(string password, string serviceName, string request = Request)
        {
            return new daltebex.MailXml14.WebServiceHandler(true, "mailer1", password, serviceName, request, "R1", "P1").Run();
        }

        private static XElement Parse(string xml)
        {
            return XElement.Parse(daltebex.CommonX.USPSWebServices.XmlHelpers.RemoveXmlDeclaration(xml));
        }

        [Fact]
        public void USPSMIDCreateValidate_answers_the_reply_of_the_service()
        {
            var result = Parse(Run("secret", "USPSMIDCreateValidateRequest"));

            Assert.Equal("false", (string)result.Attribute("Error"));
            Assert.NotNull((string)result.Descendants(XName.Get("USPSMIDCreateAccept", Id)).Single().Element(XName.Get("MID", Id)));
        }

        [Fact]
        public void Fault_of_the_service_is_returned_as_fault_response()
        {
            var result = Parse(Run("wrong", "USPSMIDCreateValidateRequest"));

            Assert.Equal("true", (string)result.Attribute("Error"));
            Assert.Equal("true", (string)result.Attribute("Fault"));
            Assert.Contains("Authentication failed for user 'mailer1'", result.Value);
        }

        [Fact]
        public void Failure_without_a_reply_is_thrown_as_error_response()
        {
            // USPSMIDQueryRequest is sent with the create-validate body. The server is expected to
            // reject the method, and the handler to throw an Exception whose message parses as an
            // error document.
            var ex = Assert.Throws<Exception>(() => Run("secret", "USPSMIDQueryRequest"));

            var result = Parse(ex.Message);
            Assert.Equal("true", (string)result.Attribute("Error"));
            Assert.Contains("Method unknown", result.Value);
        }

        [Fact]
        public void Version_13_defs_prefix_names_the_namespace_of_the_13_0_defs_schema()
        {
            // Assembly.GetType with an unqualified name finds HelperXMLNamespace only when it is
            // declared outside any namespace. GetPrefexesNamespaces takes a list of prefix names,
            // and the Namespace property of each returned item is read through reflection, here
            // for the version 13 defs prefix.
            var type = typeof(daltebex.MailXml14.WebServiceHandler).Assembly.GetType("HelperXMLNamespace");
            var found = (IList)type.GetMethod("GetPrefexesNamespaces").Invoke(Activator.CreateInstance(type), new object[] { new List<string> { "mailxml_defs_13" } });

            Assert.Equal("http://idealliance.org/Specs/mailxml13.0/mailxml_defs", found[0].GetType().GetProperty("Namespace").GetValue(found[0]));
        }
    }
}
