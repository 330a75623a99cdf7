// Stand-in for the DIME 2.2.4 SOAP service (daltebex.DIME224X.DIME.IDime over BasicHttpBinding):
// checks the caller's hashed password, then answers each item of the request from the DimeBook.
// An item the book refuses gets its Error set and the call returns false with a service error.
// Operations the handler never calls answer true with the request unchanged.
using System;
using System.ServiceModel;
using daltebex.DIME224X.DIME;

namespace DimeService
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class Dime224Service : IDime
    {
        private readonly DimeBook _book;

        public Dime224Service(DimeBook book)
        {
            _book = book;
        }

        private bool Answer<T>(DimeServiceIdentityContract serviceIdentity, T[] items, out DimeServiceErrorContract serviceError, Func<T, string> each) where T : DimeTransactionContract
        {
            serviceError = null;
            string denied = serviceIdentity == null ? "No service identity was sent" : _book.Authenticate(serviceIdentity.UserName, serviceIdentity.Token, serviceIdentity.Password);
            if (denied != null)
            {
                serviceError = new DimeServiceErrorContract { ErrorCode = "401", ErrorMessage = denied };
                return false;
            }
            int failed = 0;
            foreach (T item in items ?? new T[0])
            {
                string error = each(item);
                if (error != null)
                {
                    item.Error = new DimeServiceErrorContract { ErrorCode = "400", ErrorMessage = error };
                    failed++;
                }
            }
            if (failed > 0)
                serviceError = new DimeServiceErrorContract { ErrorCode = "400", ErrorMessage = failed + " of " + items.Length + " items were refused" };
            return failed == 0;
        }

        private bool Echo<T>(DimeServiceIdentityContract serviceIdentity, T[] items, out DimeServiceErrorContract serviceError) where T : DimeTransactionContract
        {
            return Answer(serviceIdentity, items, out serviceError, x => null);
        }

        public bool StartSession(ref DimeServiceIdentityContract serviceIdentity, out DimeServiceErrorContract serviceError)
        {
            return Echo<DimeTransactionContract>(serviceIdentity, null, out serviceError);
        }

        public bool AuthenticateUser(ref DimeServiceIdentityContract serviceIdentity, out DimeServiceErrorContract serviceError)
        {
            return Echo<DimeTransactionContract>(serviceIdentity, null, out serviceError);
        }

        public bool SendMailOrder(ref DimeServiceIdentityContract serviceIdentity, ref OrderContract[] request, out DimeServiceErrorContract serviceError)
        {
            return Answer(serviceIdentity, request, out serviceError, o =>
            {
                long manifest = o.Manifest;
                string error = _book.SendOrder(o.UniquePalletId, o.Action.ToString(), o.ConsolidationFacilityId, ref manifest);
                o.Manifest = manifest;
                return error;
            });
        }

        public bool UpdateOrderStatus(ref DimeServiceIdentityContract serviceIdentity, ref OrderStatusContract[] request, out DimeServiceErrorContract serviceError)
        {
            return Answer(serviceIdentity, request, out serviceError, s => _book.UpdateOrderStatus(s.UniquePalletId, s.Action.ToString(), s.Reason));
        }

        public bool PostageRelease(ref DimeServiceIdentityContract serviceIdentity, ref PostageReleaseContract[] request, out DimeServiceErrorContract serviceError)
        {
            return Answer(serviceIdentity, request, out serviceError, r =>
            {
                DateTime date = r.ReleaseDate;
                string error = _book.PostageRelease(r.UniquePalletId, r.Action.ToString(), ref date);
                r.ReleaseDate = date;
                return error;
            });
        }

        public bool RequestTruck(ref DimeServiceIdentityContract serviceIdentity, ref RequestTruckContract[] request, out DimeServiceErrorContract serviceError)
        {
            return Answer(serviceIdentity, request, out serviceError, t =>
            {
                string truckLoad = t.TruckLoadNumber, carrier;
                DateTime? scheduled;
                string error = _book.RequestTruck(t.ConsolidationFacilityId, t.Action.ToString(), t.Manifest, t.DispatchDate, ref truckLoad, out carrier, out scheduled);
                if (error == null)
                {
                    t.TruckLoadNumber = truckLoad;
                    t.AssignedCarrier = carrier;
                    t.ScheduledDispatchDate = scheduled;
                }
                return error;
            });
        }

        public bool ElectronicBillOfLading(ref DimeServiceIdentityContract serviceIdentity, ref ElectronicBillOfLadingContract[] request, out DimeServiceErrorContract serviceError)
        {
            return Answer(serviceIdentity, request, out serviceError, b => _book.ElectronicBillOfLading(b.UniquePalletId, b.Manifest, b.Action.ToString()));
        }

        public bool GetConsolidationFacilityList(ref DimeServiceIdentityContract serviceIdentity, ref GetConsolidationFacilityListContract[] request, out DimeServiceErrorContract serviceError)
        {
            return Answer(serviceIdentity, request, out serviceError, g =>
            {
                g.ConsolidationFacilityList = _book.Facilities.ConvertAll(f => new ConsolidationFacilityContract
                {
                    ConsolidationFacilityId = f.Id, FacilityName = f.Name, FacilityAddress = f.Address, FacilityCity = f.City,
                    FacilityState = f.State, FacilityZip = f.Zip, FacilityPhoneNumber = f.Phone, IsMailCenter = f.IsMailCenter
                }).ToArray();
                return null;
            });
        }

        public bool GetContentTitleList(ref DimeServiceIdentityContract serviceIdentity, ref GetContentTitleListContract[] request, out DimeServiceErrorContract serviceError)
        {
            return Answer(serviceIdentity, request, out serviceError, g =>
            {
                g.ContentTitleList = _book.ContentTitles.FindAll(t => t.Item1 == g.ServiceType.ToString())
                    .ConvertAll(t => new ContentTitleContract { ContentTitleId = t.Item2, ContentName = t.Item3, ServiceType = g.ServiceType, Status = ContentTitleStatus.Active })
                    .ToArray();
                return null;
            });
        }

        public bool RequestOrderDeliveryStatus(ref DimeServiceIdentityContract serviceIdentity, ref OrderDeliveryStatusContract[] request, out DimeServiceErrorContract serviceError)
        {
            return Answer(serviceIdentity, request, out serviceError, s =>
            {
                DimeBook.Pallet p = _book.Find(s.UniquePalletId);
                if (p == null)
                    return "Pallet " + s.UniquePalletId + " is unknown";
                if ((s.Action & OrderDeliveryStatusAction.DeliveryStatus) != 0)
                    s.DeliveryStatus = new DeliveryStatusContract
                    {
                        OrderState = (OrderState)Enum.Parse(typeof(OrderState), DimeBook.OrderStateOf(p)),
                        TransportationStatus = (TransportationStatus)Enum.Parse(typeof(TransportationStatus), DimeBook.TransportationStatusOf(p))
                    };
                if ((s.Action & OrderDeliveryStatusAction.PickupStatus) != 0)
                    s.PickupStatus = new PickupStatusContract { InboundManifest = p.Manifest, ScheduledDispatchDate = p.ScheduledDispatchDate };
                if ((s.Action & OrderDeliveryStatusAction.PostageReleaseStatus) != 0)
                    s.PostageReleaseStatus = new PostageReleaseStatusContract { PostageReleased = p.PostageReleased, ReleaseDate = p.ReleaseDate };
                return null;
            });
        }

        public bool GetUspsDestinationList(ref DimeServiceIdentityContract serviceIdentity, ref GetUspsDestinationListContract[] request, out DimeServiceErrorContract serviceError)
        {
            return Answer(serviceIdentity, request, out serviceError, g =>
            {
                g.UspsDestinationList = _book.Destinations.ConvertAll(d => new UspsDestinationContract
                {
                    DropSiteKey = d.DropSiteKey, LocationId = d.LocationId, LocationName = d.LocationName, UspsLocationName = d.UspsLocationName,
                    LocationAddress = d.Address, LocationCity = d.City, LocationState = d.State, LocationZip = d.Zip, LocationPhoneNumber = d.Phone,
                    LocationDiscountLevel = (Discount)Enum.Parse(typeof(Discount), d.Discount)
                }).ToArray();
                return null;
            });
        }

        public bool SendMailPallet(ref DimeServiceIdentityContract serviceIdentity, ref PalletContract[] request, out DimeServiceErrorContract serviceError) { return Echo(serviceIdentity, request, out serviceError); }
        public bool RequestMailOrder(ref DimeServiceIdentityContract serviceIdentity, ref OrderContract[] request, out DimeServiceErrorContract serviceError) { return Echo(serviceIdentity, request, out serviceError); }
        public bool RequestOrderStatus(ref DimeServiceIdentityContract serviceIdentity, ref RequestOrderStatusContract[] request, out DimeServiceErrorContract serviceError) { return Echo(serviceIdentity, request, out serviceError); }
        public bool CancelJob(ref DimeServiceIdentityContract serviceIdentity, ref CancelJobContract[] request, out DimeServiceErrorContract serviceError) { return Echo(serviceIdentity, request, out serviceError); }
        public bool MapPostalDestination(ref DimeServiceIdentityContract serviceIdentity, ref MapPostalDestinationContract[] request, out DimeServiceErrorContract serviceError) { return Echo(serviceIdentity, request, out serviceError); }
        public bool GetFacilityMapping(ref DimeServiceIdentityContract serviceIdentity, ref FacilityMappingContract[] request, out DimeServiceErrorContract serviceError) { return Echo(serviceIdentity, request, out serviceError); }
        public bool ExecuteMaildatStrategy(ref DimeServiceIdentityContract serviceIdentity, ref MaildatStrategyContract[] request, out DimeServiceErrorContract serviceError) { return Echo(serviceIdentity, request, out serviceError); }
        public bool GetMailDirection(ref DimeServiceIdentityContract serviceIdentity, ref MailDirectionContract[] request, out DimeServiceErrorContract serviceError) { return Echo(serviceIdentity, request, out serviceError); }
        public bool ValidateMailDirectionZip(ref DimeServiceIdentityContract serviceIdentity, ref ValidateMailDirectionZipContract[] request, out DimeServiceErrorContract serviceError) { return Echo(serviceIdentity, request, out serviceError); }
        public bool RequestCopalDeliveryStatus(ref DimeServiceIdentityContract serviceIdentity, ref CopalDeliveryStatusContract[] request, out DimeServiceErrorContract serviceError) { return Echo(serviceIdentity, request, out serviceError); }
        public bool RequestPalletEvents(ref DimeServiceIdentityContract serviceIdentity, ref RequestPalletEventsContract[] request, out DimeServiceErrorContract serviceError) { return Echo(serviceIdentity, request, out serviceError); }
        public bool UploadMaildat(ref DimeServiceIdentityContract serviceIdentity, ref MaildatContract[] request, out DimeServiceErrorContract serviceError) { return Echo(serviceIdentity, request, out serviceError); }
        public bool CopalJobExists(ref DimeServiceIdentityContract serviceIdentity, ref JobIdContract[] request, out DimeServiceErrorContract serviceError) { return Echo(serviceIdentity, request, out serviceError); }
        public bool SetCopalTrayDates(ref DimeServiceIdentityContract serviceIdentity, ref CopalTrayDateContract[] request, out DimeServiceErrorContract serviceError) { return Echo(serviceIdentity, request, out serviceError); }
        public bool GetScfList(ref DimeServiceIdentityContract serviceIdentity, ref ScfListContract[] request, out DimeServiceErrorContract serviceError) { return Echo(serviceIdentity, request, out serviceError); }
        public bool VerifyAddress(ref DimeServiceIdentityContract serviceIdentity, ref VerifyAddressContract[] request, out DimeServiceErrorContract serviceError) { return Echo(serviceIdentity, request, out serviceError); }
        public bool GetTransit(ref DimeServiceIdentityContract serviceIdentity, ref GetTransitContract[] request, out DimeServiceErrorContract serviceError) { return Echo(serviceIdentity, request, out serviceError); }
        public bool YantraSubmitMaildat(ref DimeServiceIdentityContract serviceIdentity, ref YantraSubmitMaildatContract[] request, out DimeServiceErrorContract serviceError) { return Echo(serviceIdentity, request, out serviceError); }
        public bool YantraGetSortCodes(ref DimeServiceIdentityContract serviceIdentity, ref YantraGetSortCodesContract[] request, out DimeServiceErrorContract serviceError) { return Echo(serviceIdentity, request, out serviceError); }
    }
}
