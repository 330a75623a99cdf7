/*
 * Builds one RestService from the EPEndPoint and EPApiKey settings, then maps the first argument
 * to a single job that calls the service and prints the parts of the reply. Reply turns a null
 * result into an exception, so most jobs stop at the first call that gets no answer. A job with
 * too few arguments breaks out of the switch and ends with the usage text and exit code 2. API
 * errors and other exceptions are both reported with exit code 1, and success returns 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using daltebex.Helpers.Misc;
using seltaNo.Helpers;
using seltaNo.Service;
using wbXMLRequest;

namespace EPShipping
{
    /// <summary>
    /// Runs 022's client jobs against the "/v2/" shipping web API named by the settings EPEndPoint and
    /// EPApiKey (appSettings, else environment):
    ///   EPShipping verify ADDRESS...                    ADDRESS = "street,city,state,zip"
    ///   EPShipping rates FROM TO WEIGHT [oz|lb|g|kg]    creates a shipment, lists its rates, selects the cheapest USPS rate
    ///   EPShipping buy SHIPMENT RATE                    buys the rate, then gets the label in ZPL
    ///   EPShipping refund SHIPMENT
    ///   EPShipping scanform SHIPMENT...
    ///   EPShipping user
    /// </summary>
    public static class Program
    {
        const string Usage = "usage: EPShipping verify ADDRESS... | rates FROM TO WEIGHT [oz|lb|g|kg] | buy SHIPMENT RATE | refund SHIPMENT | scanform SHIPMENT... | user\n" +
                             "       ADDRESS, FROM, TO: \"street,city,state,zip\"";

        /// <summary>
        /// Splits on commas and trims each part; missing parts become null and extra parts are
        /// ignored, so "a,b,c" gives Line1 a, City b, State c and PostalCode null, and the country
        /// is always "US".
        /// </summary>
        static AddressTypeEP Address(string text)
        {
            var parts = text.Split(',').Select(p => p.Trim()).ToArray();
            Func<int, string> part = i => i < parts.Length ? parts[i] : null;
            return new AddressTypeEP { Line1 = part(0), City = part(1), State = part(2), PostalCode = part(3), CountryCode = "US" };
        }

        /// <summary>The client gives null when the API did not answer at all (no HTTP reply).</summary>
        static T Reply<T>(T value) where T : class
        {
            // Throws a plain Exception, so the general catch in Main prints the message and
            // returns 1.
            if (value == null)
                throw new Exception("No reply from https://" + MiscSettings.Get("EPEndPoint", null) + "/v2/ (is the stand-in running?)");
            return value;
        }

        public static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine(Usage);
                return 2;
            }
            // Built before the try, with null for any setting that is not found.
            IRestService service = new RestService(MiscSettings.Get("EPEndPoint", null), MiscSettings.Get("EPApiKey", null));
            try
            {
                switch (args[0])
                {
                    case "verify":
                        // A break here leaves the switch and falls through to the usage text with
                        // exit code 2.
                        if (args.Length < 2) break;
                        foreach (var text in args.Skip(1))
                        {
                            // Each address is sent as its own request; if one throws, the
                            // addresses after it are not sent, but lines already printed remain.
                            var address = Reply(service.CreateAddress(Address(text).CreateAddressParams())).FromDto();
                            var delivery = address.Verifications.Delivery;
                            Console.WriteLine(address.EPAddressID + "  " + address.Line1 + ", " + address.City + ", " + address.State + " " + address.PostalCode +
                                              "  verified: " + delivery.Success);
                            // Errors can be null when there are none, so the list is read only
                            // after that check.
                            if (delivery.Errors != null)
                                foreach (var error in delivery.Errors.Error)
                                    Console.WriteLine("  " + error.Field + ": " + error.Message);
                        }
                        return 0;
                    case "rates":
                        if (args.Length < 4) break;
                        var request = new PriceEPRequestType
                        {
                            FromAddress = Address(args[1]),
                            ToAddress = Address(args[2]),
                            Weight = decimal.Parse(args[3], System.Globalization.CultureInfo.InvariantCulture),
                            WeightUnit = args.Length > 4 ? args[4] : "oz",
                            UspsPrice = new PriceEPRequestType.UspsPriceLocalType { Shape = "Parcel" },
                            Carriers = new PriceEPRequestType.CarriersLocalType { Carrier = new List<string> { "USPS" } }
                        };
                        var shipment = Reply(service.CreateShipment(request.ToDto(service)));
                        Console.WriteLine("Shipment " + shipment.id + "  zone " + shipment.usps_zone + "  parcel " + shipment.parcel.weight + " oz");
                        foreach (var message in shipment.messages)
                            Console.WriteLine("  " + message.carrier + " " + message.type + ": " + message.message);
                        // The selected rate comes from this conversion; SelectedRate?. prints an
                        // empty service name when no rate was selected.
                        var price = shipment.FromDto(request);
                        foreach (var rate in price.Shipment.Rates.Rate)
                            Console.WriteLine("  " + rate.RateID + "  " + rate.Carrier + " " + rate.Service + "  " + rate.Rate.ToString("0.00") + " " + rate.currency + "  " + rate.delivery_days + " day(s)");
                        Console.WriteLine("Selected: " + price.Shipment.RateID + " (" + price.Shipment.SelectedRate?.Service + ")  total " + price.TotalAmount.ToString("0.00"));
                        return 0;
                    case "buy":
                        if (args.Length < 3) break;
                        var bought = Reply(service.BuyShipment(args[1], args[2]));
                        Console.WriteLine("Shipment " + bought.id + "  " + bought.status + "  " + bought.selected_rate.service + " " + bought.selected_rate.rate + "  tracking " + bought.tracking_code);
                        foreach (var fee in bought.fees)
                            Console.WriteLine("  fee " + fee.type + " " + fee.amount.ToString("0.00") + (fee.charged ? " charged" : ""));
                        Console.WriteLine("Label: " + bought.postage_label.label_url);
                        // A second call, made only after the purchase, converts the bought
                        // shipment's label to ZPL using the id from the buy reply.
                        Console.WriteLine("ZPL:   " + Reply(service.ConvertToZPL(bought.id)).postage_label.label_zpl_url);
                        return 0;
                    case "refund":
                        if (args.Length < 2) break;
                        var refunded = Reply(service.RefundShipment(args[1]));
                        Console.WriteLine("Shipment " + refunded.id + "  " + refunded.status + "  refund " + refunded.refund_status);
                        return 0;
                    case "scanform":
                        if (args.Length < 2) break;
                        var ids = new Dictionary<string, object>();
                        // Each shipment id gets its own indexed form key, so "scanform A B" sends
                        // shipments[0][id]=A and shipments[1][id]=B; the index keeps the keys
                        // distinct, so Add never sees a duplicate.
                        for (int i = 1; i < args.Length; i++)
                            ids.Add("shipments[" + (i - 1) + "][id]", args[i]);
                        // The form is created first, and its id is then used to fetch the form's
                        // status and tracking codes.
                        var form = service.GetScanForm(Reply(service.CreateScanForm(ids)).id);
                        Console.WriteLine("Scan form " + form.id + "  " + form.status + "  " + string.Join(", ", form.tracking_codes));
                        Console.WriteLine("Form: " + form.form_url);
                        return 0;
                    case "user":
                        // This result does not go through Reply; a null user is reported as a
                        // message and still returns 0.
                        var user = service.GetUser();
                        Console.WriteLine(user == null ? "No user (the key was rejected or the API is not reachable)." : "User " + user.id + "  " + user.name + "  balance " + user.balance);
                        return 0;
                }
            }
            catch (ApiException ex)
            {
                // This catch must come before the general one; it adds the HTTP status and the API
                // error code to the message.
                Console.Error.WriteLine("Error " + ex.HttpStatusCode + " " + ex.ErrorCode + ": " + ex.Message);
                return 1;
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("Error: " + ex.Message);
                return 1;
            }
            // Reached only through a break: an unknown job or too few arguments for a known one.
            Console.Error.WriteLine(Usage);
            return 2;
        }
    }
}
