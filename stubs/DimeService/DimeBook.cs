// Stand-in for the DIME print-logistics service's own records (the real service cannot be reached
// from here): the users it knows, the pallets (orders) sent to it with their state, the
// consolidation facilities, content titles and USPS destinations it offers. Both service versions
// of the stand-in (Dime224Service, DimeXService) work on one book.
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;

namespace DimeService
{
    public class DimeBook
    {
        public class Pallet
        {
            public string UniquePalletId;
            public long Manifest;
            public string ConsolidationFacilityId;
            public bool Cancelled;
            public string Reason;
            public bool Planned;
            public bool Dispatched;
            public DateTime? ScheduledDispatchDate;
            public bool PostageReleased;
            public DateTime? ReleaseDate;
        }

        public class Facility
        {
            public string Id, Name, Address, City, State, Zip, Phone, Carrier;
            public bool IsMailCenter;
        }

        public class Destination
        {
            public string DropSiteKey, LocationId, LocationName, UspsLocationName, Address, City, State, Zip, Phone, Discount;
        }

        private readonly object _lock = new object();
        private readonly Dictionary<string, string> _users = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, Pallet> _pallets = new Dictionary<string, Pallet>(StringComparer.OrdinalIgnoreCase);
        private long _nextManifest = 700000;
        private int _nextTruckLoad = 1;

        public readonly List<Facility> Facilities = new List<Facility>
        {
            new Facility { Id = "CF01", Name = "Consolidation Center East", Address = "100 Dock Rd", City = "Greenbelt", State = "MD", Zip = "20770", Phone = "301-555-0100", Carrier = "EASTLINE", IsMailCenter = true },
            new Facility { Id = "CF02", Name = "Consolidation Center West", Address = "200 Freight Ave", City = "Denver", State = "CO", Zip = "80216", Phone = "303-555-0200", Carrier = "WESTHAUL", IsMailCenter = false },
        };

        public readonly List<Destination> Destinations = new List<Destination>
        {
            new Destination { DropSiteKey = "DS-20770-DDU", LocationId = "207", LocationName = "GREENBELT DDU", UspsLocationName = "GREENBELT", Address = "6909 Greenbelt Rd", City = "GREENBELT", State = "MD", Zip = "20770", Phone = "301-555-0110", Discount = "DDU" },
            new Destination { DropSiteKey = "DS-802-SCF", LocationId = "802", LocationName = "DENVER SCF", UspsLocationName = "DENVER P&DC", Address = "7500 E 53rd Pl", City = "DENVER", State = "CO", Zip = "80266", Phone = "303-555-0120", Discount = "SCF" },
            new Destination { DropSiteKey = "DS-606-NDC", LocationId = "606", LocationName = "CHICAGO NDC", UspsLocationName = "CHICAGO NDC", Address = "7500 Roosevelt Rd", City = "FOREST PARK", State = "IL", Zip = "60130", Phone = "708-555-0130", Discount = "NDC" },
        };

        /// <summary>Content titles offered: service type name, title id, title name.</summary>
        public readonly List<Tuple<string, int, string>> ContentTitles = new List<Tuple<string, int, string>>
        {
            Tuple.Create("DropShip", 501, "Spring Catalog"),
            Tuple.Create("DropShip", 502, "Weekly Circular"),
            Tuple.Create("CoMail", 601, "Member Magazine"),
        };

        public void AddUser(string userName, string password)
        {
            _users[userName] = password;
        }

        /// <summary>
        /// The caller's password must be Base64(HMAC-SHA512(key = Base64-decoded token, ASCII password))
        /// of a known user; null when it is, else the reason.
        /// </summary>
        public string Authenticate(string userName, string token, string hashedPassword)
        {
            string password;
            if (string.IsNullOrEmpty(userName) || !_users.TryGetValue(userName, out password))
                return "Unknown user '" + userName + "'";
            if (string.IsNullOrEmpty(token))
                return "No token was sent";
            byte[] key;
            try { key = Convert.FromBase64String(token); }
            catch (FormatException) { return "The token is not Base64"; }
            using (HMACSHA512 hmac = new HMACSHA512(key))
            {
                string expected = Convert.ToBase64String(hmac.ComputeHash(Encoding.ASCII.GetBytes(password)));
                return expected == hashedPassword ? null : "Authentication failed for user '" + userName + "'";
            }
        }

        public Pallet Find(string uniquePalletId)
        {
            lock (_lock)
            {
                Pallet p;
                return uniquePalletId != null && _pallets.TryGetValue(uniquePalletId, out p) ? p : null;
            }
        }

        /// <summary>Creates, updates or cancels an order (pallet); a manifest number is given when none is sent.</summary>
        public string SendOrder(string uniquePalletId, string action, string facilityId, ref long manifest)
        {
            if (string.IsNullOrEmpty(uniquePalletId))
                return "UniquePalletId is required";
            lock (_lock)
            {
                Pallet p;
                bool known = _pallets.TryGetValue(uniquePalletId, out p);
                if (action == "Create")
                {
                    if (known && !p.Cancelled)
                        return "Pallet " + uniquePalletId + " already exists";
                    p = new Pallet { UniquePalletId = uniquePalletId };
                    _pallets[uniquePalletId] = p;
                }
                else if (!known)
                    return "Pallet " + uniquePalletId + " is unknown";

                if (manifest == 0)
                    manifest = p.Manifest != 0 ? p.Manifest : _nextManifest++;
                p.Manifest = manifest;
                p.ConsolidationFacilityId = facilityId ?? p.ConsolidationFacilityId;
                p.Cancelled = action == "Cancel";
                return null;
            }
        }

        public string UpdateOrderStatus(string uniquePalletId, string action, string reason)
        {
            Pallet p = Find(uniquePalletId);
            if (p == null)
                return "Pallet " + uniquePalletId + " is unknown";
            if (p.Dispatched && action == "Cancel")
                return "Pallet " + uniquePalletId + " is already dispatched";
            p.Cancelled = action == "Cancel";
            p.Reason = reason;
            return null;
        }

        public string PostageRelease(string uniquePalletId, string action, ref DateTime releaseDate)
        {
            Pallet p = Find(uniquePalletId);
            if (p == null)
                return "Pallet " + uniquePalletId + " is unknown";
            if (p.Cancelled)
                return "Pallet " + uniquePalletId + " is cancelled";
            p.PostageReleased = action == "Release";
            if (releaseDate == DateTime.MinValue)
                releaseDate = DateTime.Today;
            p.ReleaseDate = p.PostageReleased ? releaseDate : (DateTime?)null;
            return null;
        }

        /// <summary>
        /// Books (or cancels) a truck at a consolidation facility for the pallets of a manifest: the
        /// truck load number and carrier come from the facility, dispatch is the requested day or the
        /// next one.
        /// </summary>
        public string RequestTruck(string facilityId, string action, long manifest, DateTime? dispatchDate,
            ref string truckLoadNumber, out string carrier, out DateTime? scheduledDispatchDate)
        {
            carrier = null;
            scheduledDispatchDate = null;
            Facility f = Facilities.Find(x => x.Id.Equals(facilityId ?? "", StringComparison.OrdinalIgnoreCase));
            if (f == null)
                return "Consolidation facility '" + facilityId + "' is unknown";
            lock (_lock)
            {
                bool cancel = action == "Cancel";
                if (!cancel)
                {
                    carrier = f.Carrier;
                    scheduledDispatchDate = (dispatchDate ?? DateTime.Today.AddDays(1)).Date;
                    if (string.IsNullOrEmpty(truckLoadNumber))
                        truckLoadNumber = f.Id + "-" + (_nextTruckLoad++).ToString("D5");
                }
                foreach (Pallet p in _pallets.Values)
                {
                    if (p.Manifest == manifest && !p.Cancelled)
                    {
                        p.Planned = !cancel;
                        p.ScheduledDispatchDate = scheduledDispatchDate;
                    }
                }
            }
            return null;
        }

        public string ElectronicBillOfLading(string uniquePalletId, long manifest, string action)
        {
            lock (_lock)
            {
                bool found = false;
                foreach (Pallet p in _pallets.Values)
                {
                    if ((uniquePalletId != null && p.UniquePalletId.Equals(uniquePalletId, StringComparison.OrdinalIgnoreCase)) || (manifest != 0 && p.Manifest == manifest))
                    {
                        if (!p.Planned && action != "Cancel")
                            return "No truck is planned for pallet " + p.UniquePalletId;
                        p.Dispatched = action != "Cancel";
                        found = true;
                    }
                }
                return found ? null : "No pallet matches " + (uniquePalletId ?? manifest.ToString());
            }
        }

        /// <summary>State of a pallet as the delivery status reports it: None, Open, Closed or Cancelled.</summary>
        public static string OrderStateOf(Pallet p)
        {
            return p.Cancelled ? "Cancelled" : p.Dispatched ? "Closed" : "Open";
        }

        /// <summary>Transportation status of a pallet (names of the TransportationStatus enum).</summary>
        public static string TransportationStatusOf(Pallet p)
        {
            return p.Dispatched ? "DispatchedFromOrigin" : p.Planned ? "PlannedAtOrigin" : "UnplannedAtOrigin";
        }
    }
}
