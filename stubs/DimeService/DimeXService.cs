// Stand-in for the first DIME SOAP service version ("DimeX", rallavia.veltavex.com.dime.IDime over
// BasicHttpBinding): checks the caller's hashed password, then answers each item of the request
// from the DimeBook. An item the book refuses gets ErrorCode/ErrorMessage and the call returns
// false with a service error. Operations the handler never calls answer true, request unchanged.
using System;
using rallavia.veltavex.com.dime;
using Telrovio.RallaVia.Dime;
using System.ServiceModel;

namespace DimeService
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class DimeXService : IDime
    {
        private readonly DimeBook _book;

        public DimeXService(DimeBook book)
        {
            _book = book;
        }

        private string Authenticate(ServiceIdentity serviceIdentity)
        {
            return serviceIdentity == null ? "No service identity was sent" : _book.Authenticate(serviceIdentity.UserName, serviceIdentity.Token, serviceIdentity.Password);
        }

        private bool Answer<T>(ServiceIdentity serviceIdentity, T[] items, out ServiceError serviceError, Func<T, string> each) where T : TransactionErrorContract
        {
            serviceError = null;
            string denied = Authenticate(serviceIdentity);
            if (denied != null)
            {
                serviceError = new ServiceError { ErrorCode = "401", ErrorMessage = denied };
                return false;
            }
            int failed = 0;
            foreach (T item in items ?? new T[0])
            {
                string error = each(item);
                if (error != null)
                {
                    item.ErrorCode = "400";
                    item.ErrorMessage = error;
                    failed++;
                }
            }
            if (failed > 0)
                serviceError = new ServiceError { ErrorCode = "400", ErrorMessage = failed + " of " + items.Length + " items were refused" };
            return failed == 0;
        }

        private bool Echo<T>(ServiceIdentity serviceIdentity, T[] items, out ServiceError serviceError) where T : TransactionErrorContract
        {
            return Answer(serviceIdentity, items, out serviceError, x => null);
        }

        public bool StartSession(ref ServiceIdentity serviceIdentity, out ServiceError serviceError)
        {
            return Echo<TransactionErrorContract>(serviceIdentity, null, out serviceError);
        }

        public bool AuthenticateUser(ref ServiceIdentity serviceIdentity, out ServiceError serviceError)
        {
            return Echo<TransactionErrorContract>(serviceIdentity, null, out serviceError);
        }

        public bool SendOrders(ServiceIdentity serviceIdentity, ref OrderContract[] request, out ServiceError serviceError)
        {
            return Answer(serviceIdentity, request, out serviceError, o =>
            {
                long manifest = o.Manifest;
                string error = _book.SendOrder(o.UniquePalletID, o.Action.ToString(), o.ConsolidationFacilityID, ref manifest);
                o.Manifest = manifest;
                return error;
            });
        }

        public bool UpdateOrderStatus(ServiceIdentity serviceIdentity, ref OrderStatusContract[] request, out ServiceError serviceError)
        {
            return Answer(serviceIdentity, request, out serviceError, s => _book.UpdateOrderStatus(s.UniquePalletID, s.Action.ToString(), s.Reason));
        }

        public bool PostageRelease(ServiceIdentity serviceIdentity, ref PostageReleaseContract[] request, out ServiceError serviceError)
        {
            return Answer(serviceIdentity, request, out serviceError, r =>
            {
                DateTime date = r.ReleaseDate;
                string error = _book.PostageRelease(r.UniquePalletID, r.Action.ToString(), ref date);
                r.ReleaseDate = date;
                return error;
            });
        }

        public bool RequestTruck(ServiceIdentity serviceIdentity, ref RequestTruckContract[] request, out ServiceError serviceError)
        {
            return Answer(serviceIdentity, request, out serviceError, t =>
            {
                string truckLoad = t.TruckLoadNumber, carrier;
                DateTime? scheduled;
                string error = _book.RequestTruck(t.ConsolidationFacilityID, t.Action.ToString(), t.Manifest, t.DispatchDate, ref truckLoad, out carrier, out scheduled);
                if (error == null)
                {
                    t.TruckLoadNumber = truckLoad;
                    t.AssignedCarrier = carrier;
                    t.ScheduledDispatchDate = scheduled;
                }
                return error;
            });
        }

        public bool ElectronicBillOfLading(ServiceIdentity serviceIdentity, ref ElectronicBillOfLadingContract[] request, out ServiceError serviceError)
        {
            return Answer(serviceIdentity, request, out serviceError, b => _book.ElectronicBillOfLading(b.UniquePalletID, b.Manifest, b.Action.ToString()));
        }

        public bool ConsolidationFacilityList(out ConsolidationFacilityContract[] response, out ServiceError serviceError, ServiceIdentity serviceIdentity)
        {
            response = null;
            string denied = Authenticate(serviceIdentity);
            serviceError = denied == null ? null : new ServiceError { ErrorCode = "401", ErrorMessage = denied };
            if (denied != null)
                return false;
            response = _book.Facilities.ConvertAll(f => new ConsolidationFacilityContract
            {
                ConsolidationFacilityID = f.Id, FacilityName = f.Name, FacilityAddress = f.Address, FacilityCity = f.City,
                FacilityState = f.State, FacilityZip = f.Zip, IsMailCenter = f.IsMailCenter
            }).ToArray();
            return true;
        }

        public bool ContentItemList(out ContentItemContract[] response, out ServiceError serviceError, ServiceIdentity serviceIdentity, ServiceType serviceType)
        {
            response = null;
            string denied = Authenticate(serviceIdentity);
            serviceError = denied == null ? null : new ServiceError { ErrorCode = "401", ErrorMessage = denied };
            if (denied != null)
                return false;
            response = _book.ContentTitles.FindAll(t => t.Item1 == serviceType.ToString())
                .ConvertAll(t => new ContentItemContract { ContentItemId = t.Item2, ContentName = t.Item3 })
                .ToArray();
            return true;
        }

        public bool RequestOrderDeliveryStatus(ServiceIdentity serviceIdentity, ref OrderDeliveryStatusContract[] request, out ServiceError serviceError)
        {
            return Answer(serviceIdentity, request, out serviceError, s =>
            {
                DimeBook.Pallet p = _book.Find(s.UniquePalletID);
                if (p == null)
                    return "Pallet " + s.UniquePalletID + " is unknown";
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

        public bool CancelJob(ServiceIdentity serviceIdentity, ref CancelJobContract[] request, out ServiceError serviceError) { return Echo(serviceIdentity, request, out serviceError); }
        public bool GetMailDirection(ServiceIdentity serviceIdentity, ref MailDirectionRequestContract[] request, out ServiceError serviceError) { return Echo(serviceIdentity, request, out serviceError); }
        public bool UploadMailDat(ServiceIdentity serviceIdentity, ref MailDatContract[] request, out ServiceError serviceError) { return Echo(serviceIdentity, request, out serviceError); }
        public bool CopalJobExists(ServiceIdentity serviceIdentity, ref JobIdContract[] request, out ServiceError serviceError) { return Echo(serviceIdentity, request, out serviceError); }
        public bool SetCopalTrayDates(ServiceIdentity serviceIdentity, ref CopalTrayDateContract[] request, out ServiceError serviceError) { return Echo(serviceIdentity, request, out serviceError); }
        public bool GetScfList(ServiceIdentity serviceIdentity, ref ScfListContract[] request, out ServiceError serviceError) { return Echo(serviceIdentity, request, out serviceError); }
        public bool VerifyAddress(ServiceIdentity serviceIdentity, ref VerifyAddressContract[] request, out ServiceError serviceError) { return Echo(serviceIdentity, request, out serviceError); }
    }
}
