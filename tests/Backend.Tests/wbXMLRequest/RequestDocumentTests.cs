/*
 * Checks that the wbNPS wrapper reads a request covering several services into typed values. After
 * edits in the style the service handlers make, it must write back XML that keeps the untouched
 * parts and places new elements where expected. The comparison parses the wrapper's ToString
 * output, so it tests the serialized document rather than the objects.
 */
using System.Linq;
using System.Xml.Linq;
using Xunit;
using wbXMLRequest;

namespace Backend.Tests.wbXMLRequestTests
{
    public class RequestDocumentTests
    {
        [Fact]
        public void Request_with_several_services_round_trips_through_typed_reads_and_handler_style_writes()
        {
            const string request =
                "<wbNPS><Environment>TEST</Environment>" +
                "<StatementMgr><StatementType>PS3602R</StatementType><NumberOfCopies>2</NumberOfCopies><Collate>true</Collate></StatementMgr>" +
                "<AddressValidation><AddressValidateRequest USERID=\"u\"><Address ID=\"0\" /></AddressValidateRequest>" +
                "<AddressValidateRequest USERID=\"u\"><Address ID=\"1\" /></AddressValidateRequest></AddressValidation>" +
                "<CityStateLookup><CityStateLookupRequest USERID=\"u\"><ZipCode ID=\"0\"><Zip5>90210</Zip5></ZipCode></CityStateLookupRequest></CityStateLookup>" +
                "</wbNPS>";
            wbNPS aRoot = wbNPS.Parse(request);

            Assert.Equal("TEST", aRoot.Environment);
            Assert.Equal("PS3602R", aRoot.StatementMgr.StatementType);
            Assert.Equal(2, aRoot.StatementMgr.NumberOfCopies);
            Assert.True(aRoot.StatementMgr.Collate);
            // Repeated AddressValidateRequest elements become a list in document order, read here
            // through each item's Untyped element.
            Assert.Equal(new[] { "0", "1" }, aRoot.AddressValidation.AddressValidateRequest.Select(r => (string)r.Untyped.Element("Address").Attribute("ID")));
            // A service element absent from the request reads as null.
            Assert.Null(aRoot.TMS);

            // writes as ServiceCityStateLookup and the statement handler do them
            aRoot.StatementMgr.NumberOfCopies = 3;
            var response = new wbNPS.CityStateLookupLocalType.CityStateLookupResponseLocalType();
            response.Untyped = XElement.Parse("<CityStateLookupResponse><ZipCode ID=\"0\"><City>BEVERLY HILLS</City></ZipCode></CityStateLookupResponse>");
            // The response lands inside CityStateLookup after its request, as the expected XML
            // shows.
            aRoot.CityStateLookup.CityStateLookupResponse = response;
            // Removing an item from the list removes its element from the document, leaving only
            // Address ID 1.
            aRoot.AddressValidation.AddressValidateRequest.RemoveAt(0);
            // Exception is written as a new child at the end of the root.
            aRoot.Exception = "done";

            XElement expected = XElement.Parse(
                "<wbNPS><Environment>TEST</Environment>" +
                "<StatementMgr><StatementType>PS3602R</StatementType><NumberOfCopies>3</NumberOfCopies><Collate>true</Collate></StatementMgr>" +
                "<AddressValidation><AddressValidateRequest USERID=\"u\"><Address ID=\"1\" /></AddressValidateRequest></AddressValidation>" +
                "<CityStateLookup><CityStateLookupRequest USERID=\"u\"><ZipCode ID=\"0\"><Zip5>90210</Zip5></ZipCode></CityStateLookupRequest>" +
                "<CityStateLookupResponse><ZipCode ID=\"0\"><City>BEVERLY HILLS</City></ZipCode></CityStateLookupResponse></CityStateLookup>" +
                "<Exception>done</Exception></wbNPS>");
            // XNode.DeepEquals compares names, attributes, values and element order. The actual
            // XML is given as the failure message.
            Assert.True(XNode.DeepEquals(expected, XElement.Parse(aRoot.ToString())), aRoot.ToString());
        }
    }
}
