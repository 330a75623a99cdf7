using System;
using System.Linq;
using System.Xml.Linq;
using Backend.Tests.Dime224XTests;
using daltebex.DimeX;
using Xunit;

namespace Backend.Tests.DimeXTests
{
    [Collection("DIME stand-in")]
    [ClearAmbientTransaction]
    public class DimeXHandlerTests
    {
        private static readonly XNamespace Ns = "http://rallavia.veltavex.com/dime/";
        private readonly DimeStandIn _dime;

        public DimeXHandlerTests(DimeStandIn dime) { _dime = dime; }

        private XElement Run(string serviceName, string requestXml, string password = DimeStandIn.Password)
        {
            // This is the same call as in the version 224 tests, except that the handler targets
            // the host's DimeXUrl.
            var handler = new DimeServiceHandler(true, DimeStandIn.User, password, serviceName, requestXml, "17", "C100", _dime.Host.DimeXUrl, "http://127.0.0.1:9/unused");
            return XElement.Parse(handler.Run());
        }

        private static string Array(string contract, string items)
        {
            return "<ArrayOf" + contract + " xmlns=\"" + Ns.NamespaceName + "\" xmlns:i=\"http://www.w3.org/2001/XMLSchema-instance\">" + items + "</ArrayOf" + contract + ">";
        }

        [Fact]
        public void RequestTruckBooksACarrierAtTheFacility()
        {
            var reply = Run("REQUESTTRUCK", Array("RequestTruckContract",
                "<RequestTruckContract><Action>Request</Action><ConsolidationFacilityID>CF01</ConsolidationFacilityID><Manifest>77</Manifest></RequestTruckContract>"));

            var truck = reply.Element(Ns + "RequestTruckContract");
            Assert.Equal("EASTLINE", (string)truck.Element(Ns + "AssignedCarrier"));
            Assert.StartsWith("CF01-", (string)truck.Element(Ns + "TruckLoadNumber"));
        }

        [Fact]
        public void ConsolidationFacilityListListsTheFacilities()
        {
            // An empty ArrayOf root is enough for a list call, and the facility ids are compared
            // in document order.
            var reply = Run("CONSOLIDATIONFACILITYLIST", Array("ConsolidationFacilityContract", ""));

            Assert.Equal(new[] { "CF01", "CF02" }, reply.Descendants(Ns + "ConsolidationFacilityID").Select(e => e.Value));
        }

        [Fact]
        public void OrderStatusReportsAPostageRelease()
        {
            long manifest = 0;
            // The order is created directly in the host's Book, not through the handler, and
            // SendOrder writes its manifest back through the ref parameter.
            _dime.Host.Book.SendOrder("PAL-X-1", "Create", "CF01", ref manifest);
            Run("POSTAGERELEASE", Array("PostageReleaseContract",
                "<PostageReleaseContract><Action>Release</Action><AutoCompatible>false</AutoCompatible><Ddu>false</Ddu><DeliveryOutsideArea>false</DeliveryOutsideArea><Irregular>false</Irregular><Machinable>true</Machinable><MailClass>Standard</MailClass><PermitNumber>12</PermitNumber><ProcessingCategory>Letters</ProcessingCategory><ReleaseDate>2026-03-02T00:00:00</ReleaseDate><TotalOther>0</TotalOther><TotalSacks>0</TotalSacks><TotalTrays>1</TotalTrays><UniquePalletID>PAL-X-1</UniquePalletID></PostageReleaseContract>"));

            var reply = Run("REQUESTORDERDELIVERYSTATUS", Array("OrderDeliveryStatusContract",
                "<OrderDeliveryStatusContract><Action>DeliveryStatus PostageReleaseStatus</Action><AppointmentStatus i:nil=\"true\"/><UniquePalletID>PAL-X-1</UniquePalletID></OrderDeliveryStatusContract>"));

            // The flag comes back as the lowercase XML boolean text.
            Assert.Equal("true", reply.Descendants(Ns + "PostageReleased").Single().Value);
            Assert.Equal("Open", reply.Descendants(Ns + "OrderState").Single().Value);
        }

        [Fact]
        public void AnUnknownPalletComesBackWithTheItemError()
        {
            var reply = Run("UPDATEORDERSTATUS", Array("OrderStatusContract",
                "<OrderStatusContract><Action>Cancel</Action><UniquePalletID>NO-SUCH</UniquePalletID></OrderStatusContract>"));

            string error = reply.Descendants(Ns + "ErrorMessage").Single().Value;
            // Unlike version 224, the item's own message comes first, followed by the SERVICE
            // ERROR text with the service name and status 400.
            Assert.StartsWith("Pallet NO-SUCH is unknown SERVICE ERROR: UPDATEORDERSTATUS 400", error);
        }

        [Fact]
        public void AListRequestWithAWrongPasswordThrows()
        {
            // For a list call with a wrong password the DimeX handler throws, whereas the unknown
            // pallet above gets its error inside the reply.
            var ex = Assert.Throws<Exception>(() => Run("CONTENTITEMLIST", Array("ContentItemContract", ""), "wrong"));
            Assert.Contains("401 Authentication failed", ex.Message);
        }
    }
}
