using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Xml.Linq;
using daltebex.Dime224X;
using DimeService;
using Xunit;

namespace Backend.Tests.Dime224XTests
{
    /// <summary>The DIME stand-in on a free loopback port, with one user.</summary>
    public sealed class DimeStandIn : IDisposable
    {
        public const string User = "dimeuser";
        public const string Password = "s3cret!";
        public readonly DimeServiceHost Host;

        public DimeStandIn()
        {
            // Binding to port 0 lets the OS choose a free port, and the probe is stopped at once
            // so DimeServiceHost can bind that port number.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Host = new DimeServiceHost("http://127.0.0.1:" + port + "/");
            Host.Book.AddUser(User, Password);
        }

        public void Dispose() { Host.Dispose(); }
    }

    /// <summary>One stand-in for the DIME tests of both handler versions.</summary>
    [CollectionDefinition("DIME stand-in")]
    public class DimeStandInCollection : ICollectionFixture<DimeStandIn> { }

    [ClearAmbientTransaction]

    [Collection("DIME stand-in")]
    public class Dime224HandlerTests
    {
        private static readonly XNamespace Ns = "http://rallavia.veltavex.com/dime/";
        private readonly DimeStandIn _dime;

        public Dime224HandlerTests(DimeStandIn dime) { _dime = dime; }

        /// <summary>
        /// Each call builds a new handler aimed at the host's Dime224Url and parses the reply as
        /// one root element. The password defaults to the registered one, so only the refusal test
        /// passes another.
        /// </summary>
        private XElement Run(string serviceName, string requestXml, string password = DimeStandIn.Password)
        {
            var handler = new DimeServiceHandler(true, DimeStandIn.User, password, serviceName, requestXml, "17", "C100", _dime.Host.Dime224Url, "http://127.0.0.1:9/unused");
            return XElement.Parse(handler.Run());
        }

        /// <summary>
        /// Besides the service namespace, the root declares the i prefix for XML Schema instance,
        /// which the i:nil attributes in the status requests need.
        /// </summary>
        private static string Array(string contract, string items)
        {
            return "<ArrayOf" + contract + " xmlns=\"" + Ns.NamespaceName + "\" xmlns:i=\"http://www.w3.org/2001/XMLSchema-instance\">" + items + "</ArrayOf" + contract + ">";
        }

        [Fact]
        public void RequestTruckBooksACarrierAtTheFacility()
        {
            // The service name is in mixed case, unlike the other tests, so this test relies on
            // the name being matched without regard to case.
            var reply = Run("RequestTruck", Array("RequestTruckContract",
                "<RequestTruckContract><Action>Request</Action><ConsolidationFacilityId>CF02</ConsolidationFacilityId><Manifest>4711</Manifest></RequestTruckContract>"));

            var truck = reply.Element(Ns + "RequestTruckContract");
            Assert.Equal("WESTHAUL", (string)truck.Element(Ns + "AssignedCarrier"));
            Assert.StartsWith("CF02-", (string)truck.Element(Ns + "TruckLoadNumber"));
            // The nullable cast gives null when the element is missing, so this checks that a
            // dispatch date came back and parses as a date.
            Assert.NotNull((DateTime?)truck.Element(Ns + "ScheduledDispatchDate"));
        }

        [Fact]
        public void UspsDestinationListComesBackAsDestinationContracts()
        {
            var reply = Run("USPSDESTINATIONLIST", Array("GetUspsDestinationListContract", "<GetUspsDestinationListContract/>"));

            var destinations = reply.Descendants(Ns + "UspsDestinationContract").ToList();
            Assert.Equal(3, destinations.Count);
            Assert.Equal(new[] { "DDU", "SCF", "NDC" }, destinations.Select(d => (string)d.Element(Ns + "LocationDiscountLevel")));
        }

        [Fact]
        public void OrderStatusFollowsTheOrderAndItsTruck()
        {
            // This pallet id is used by no other test, since the host's Book keeps every order for
            // the whole collection.
            Run("SENDORDERS", Array("OrderContract", "<OrderContract><Action>Create</Action><UniquePalletId>PAL-224-1</UniquePalletId></OrderContract>"));
            string statusRequest = Array("OrderDeliveryStatusContract",
                "<OrderDeliveryStatusContract><Action>DeliveryStatus PickupStatus</Action><AppointmentStatus i:nil=\"true\"/><UniquePalletId>PAL-224-1</UniquePalletId></OrderDeliveryStatusContract>");

            var before = Run("REQUESTORDERDELIVERYSTATUS", statusRequest).Descendants(Ns + "DeliveryStatus").Single();
            Assert.Equal("UnplannedAtOrigin", (string)before.Element(Ns + "TransportationStatus"));

            // The explicit long cast throws if InboundManifest is missing or not a number. This
            // manifest is what ties the order to the truck booked next.
            long manifest = (long)Run("REQUESTORDERDELIVERYSTATUS", statusRequest).Descendants(Ns + "InboundManifest").Single();
            Run("REQUESTTRUCK", Array("RequestTruckContract",
                "<RequestTruckContract><Action>Request</Action><ConsolidationFacilityId>CF01</ConsolidationFacilityId><Manifest>" + manifest + "</Manifest></RequestTruckContract>"));

            // Once a truck at CF01 is booked for the order's manifest, the same order reports
            // PlannedAtOrigin and stays Open.
            var after = Run("REQUESTORDERDELIVERYSTATUS", statusRequest).Descendants(Ns + "DeliveryStatus").Single();
            Assert.Equal("Open", (string)after.Element(Ns + "OrderState"));
            Assert.Equal("PlannedAtOrigin", (string)after.Element(Ns + "TransportationStatus"));
        }

        [Fact]
        public void RefusedItemsCarryTheServiceErrorInsteadOfThrowing()
        {
            var reply = Run("REQUESTTRUCK", Array("RequestTruckContract",
                "<RequestTruckContract><Action>Request</Action><ConsolidationFacilityId>NOPE</ConsolidationFacilityId><Manifest>1</Manifest></RequestTruckContract>"));

            string error = reply.Descendants(Ns + "ErrorMessage").Single().Value;
            // The text starts with the service name and the HTTP status 400, and the service's own
            // message follows.
            Assert.StartsWith("SERVICE ERROR: REQUESTTRUCK 400", error);
            Assert.Contains("Consolidation facility 'NOPE' is unknown", error);
        }

        [Fact]
        public void AWrongPasswordIsRefusedByTheService()
        {
            var reply = Run("POSTAGERELEASE", Array("PostageReleaseContract",
                "<PostageReleaseContract><Action>Release</Action><AutoCompatible>false</AutoCompatible><Ddu>false</Ddu><DeliveryOutsideArea>false</DeliveryOutsideArea><Irregular>false</Irregular><Machinable>true</Machinable><MailClass>Standard</MailClass><PermitNumber>12</PermitNumber><ProcessingCategory>Letters</ProcessingCategory><TotalOther>0</TotalOther><TotalSacks>0</TotalSacks><TotalTrays>1</TotalTrays><UniquePalletId>X</UniquePalletId></PostageReleaseContract>"),
                "wrong");

            // With a wrong password the version 224 handler still returns a reply, and the 401
            // text sits in the item's ErrorMessage.
            Assert.Contains("401 Authentication failed for user 'dimeuser'", reply.Descendants(Ns + "ErrorMessage").Single().Value);
        }

        [Fact]
        public void AnEmptyServiceNameThrows()
        {
            // Assert.Throws matches the exact type, so the handler must throw a plain Exception,
            // not a subclass.
            var ex = Assert.Throws<Exception>(() => Run("", Array("OrderContract", "")));
            Assert.Contains("is not a valid request", ex.Message);
        }
    }
}
