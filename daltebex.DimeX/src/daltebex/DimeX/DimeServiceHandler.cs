/*
 * Wraps a set of SOAP operations of an external service behind one string-in, string-out entry
 * point. The constructor stores the credentials, the request XML and the endpoint URLs, then
 * builds the client; Run dispatches by service name to one private method. Initialize picks the
 * test or production URL, configures a basic HTTP binding, and builds a service identity whose
 * password is replaced by an HMAC-SHA512 of it, keyed with a freshly generated random token. Each
 * operation method opens the client, deserializes the request XML into an array of data contracts,
 * calls the matching DimeClient operation, and serializes the returned array back into XML under
 * the same root name and namespace. Failures the service reports are either written into each
 * returned item's ErrorMessage or raised as an exception, and the client is closed before the
 * method returns or throws.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net;
using System.Xml.Linq;
using System.Security;
using System.Security.Cryptography;
using daltebex.Helpers.Data;
using daltebex.UtilX;
using rallavia.veltavex.com.dime;
using Telrovio.RallaVia.Dime;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace daltebex.DimeX
{
    /// <summary>
    /// Holds one service name and one request per instance. Initialize runs in the constructor and
    /// builds the client, and each operation method closes that client when it finishes, so a
    /// handler is meant for a single Run call.
    /// </summary>
    public class DimeServiceHandler
    {
        /// <summary>
        /// Chosen in Initialize from _TestMode. It selects _Test_ServiceEndPoint when true and
        /// _Prod_ServiceEndPoint otherwise.
        /// </summary>
        private EndpointAddress _EndpointAddress;
        private bool _TestMode = true;
        /// <summary>
        /// Service identity sent with every operation call. It is built once in Initialize, so all
        /// calls from this instance share the same token and hashed password.
        /// </summary>
        private ServiceIdentity _si;
        /// <summary>
        /// Receives the error detail from each operation's out parameter. It is read only when the
        /// operation returns false.
        /// </summary>
        private ServiceError _se;
        /// <summary>
        /// WCF client created in Initialize. Each operation method opens it and closes it in a
        /// finally block.
        /// </summary>
        private DimeClient _dc;
        private string _UserID = string.Empty;
        private string _Password = string.Empty;
        private string _SiteID = string.Empty;
        private string _CustomerNumber = string.Empty;
        private string _ServiceName = string.Empty;
        /// <summary>
        /// Request payload as XML. Each operation deserializes it into a list of data contracts
        /// whose root element is "ArrayOf" plus the contract type name, in the _xns namespace.
        /// </summary>
        private string _Request = string.Empty;
        /// <summary>
        /// Prefix for the message of the exception thrown when Initialize fails.
        /// </summary>
        private const string _ClassTitle = "zaldaTo.DimeServiceHandler.";
        /// <summary>
        /// XML namespace used as the root namespace both when reading _Request and when writing
        /// each result.
        /// </summary>
        private XNamespace _xns = "http://rallavia.veltavex.com/dime/";
        /// <summary>
        /// Default endpoint URLs. The constructor always overwrites them with urlTest and urlProd
        /// before Initialize reads them.
        /// </summary>
        private string _Test_ServiceEndPoint = "http://www.dime-uat.example/dime/uat/DimeSvc.svc";
        private string _Prod_ServiceEndPoint = "http://www.dime-uat.example/dime/uat/DimeSvc.svc";
        /// <summary>
        /// Assigns every field before calling Initialize, because Initialize reads the mode, the
        /// URLs, the site ID, the user ID and the password.
        /// </summary>
        public DimeServiceHandler(bool testMode, string userID, string password, String serviceName, string request, string siteID, string customerNumber, string urlTest, string urlProd)
        {
            _TestMode = testMode;
            _UserID = userID;
            _Password = password;
            _ServiceName = serviceName;
            _Request = request;
            _SiteID = siteID;
            _CustomerNumber = customerNumber;
            _Test_ServiceEndPoint = urlTest;
            _Prod_ServiceEndPoint = urlProd;
            Initialize();
        }
        /// <summary>
        /// Returns the serialized response XML of the chosen operation, or throws. A non-empty name
        /// that matches no case falls through the switch and returns an empty string, with no call
        /// made.
        /// </summary>
        public string Run()
        {
            string result = string.Empty;

            if (_ServiceName.Length > 0)
            {
                // Upper-casing makes the match case-insensitive. For example, "SendOrders" and
                // "sendorders" both reach SendOrders.
                switch (_ServiceName.ToUpper())
                {
                    case "SENDORDERS": result = SendOrders(); break;
                    case "UPDATEORDERSTATUS": result = UpdateOrderStatus(); break;
                    case "POSTAGERELEASE": result = PostageRelease(); break;
                    case "REQUESTTRUCK": result = RequestTruck(); break;
                    case "ELECTRONICBILLOFLADING": result = ElectronicBillOfLading(); break;
                    case "CONSOLIDATIONFACILITYLIST": result = ConsolidationFacilityList(); break;
                    case "CONTENTITEMLIST": result = ContentItemList(); break;
                    case "REQUESTORDERDELIVERYSTATUS": result = RequestOrderDeliveryStatus(); break;
                }
            }
            else
            {
                // Only an empty name reaches this branch, so the message starts with two spaces
                // and reads "  is not a valid request".
                result = _ServiceName + "  is not a valid request";
                throw new Exception(result);
            }

            return result;
        }
        /// <summary>
        /// Builds the endpoint, the binding, the service identity and the client in that order,
        /// since the client constructor needs both the binding and the address. Any exception is
        /// rethrown as a plain Exception carrying the class prefix and the original message only,
        /// so the original exception type and stack are not kept.
        /// </summary>
        protected void Initialize()
        {
            try
            {
                if (_TestMode) { _EndpointAddress = new EndpointAddress(_Test_ServiceEndPoint); }
                else { _EndpointAddress = new EndpointAddress(_Prod_ServiceEndPoint); }

                // The binding is configured for large buffered text messages. Every buffer,
                // message size and reader quota is raised to int.MaxValue, so large order arrays
                // are not rejected by the default WCF limits.
                BasicHttpBinding binding = new BasicHttpBinding();
                binding.CloseTimeout = new TimeSpan(0, 1, 0);
                binding.OpenTimeout = new TimeSpan(0, 1, 0);
                // This two-hour receive timeout is later set to 90 minutes on the client's
                // endpoint binding.
                binding.ReceiveTimeout = new TimeSpan(2, 0, 0);
                binding.AllowCookies = false;
                binding.BypassProxyOnLocal = false;
                binding.HostNameComparisonMode = HostNameComparisonMode.StrongWildcard;
                binding.MaxBufferSize = int.MaxValue;
                binding.MaxBufferPoolSize = int.MaxValue;
                binding.MaxReceivedMessageSize = int.MaxValue;
                binding.MessageEncoding = WSMessageEncoding.Text;
                binding.TextEncoding = System.Text.Encoding.UTF8;
                binding.TransferMode = TransferMode.Buffered;
                binding.UseDefaultWebProxy = true;
                binding.ReaderQuotas.MaxDepth = int.MaxValue;
                binding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
                binding.ReaderQuotas.MaxBytesPerRead = int.MaxValue;
                binding.ReaderQuotas.MaxNameTableCharCount = int.MaxValue;
                // Only the client credential type for message security is set here. The security
                // mode itself is left at the binding's default.
                binding.Security.Message.ClientCredentialType = BasicHttpMessageCredentialType.UserName;

                _si = new ServiceIdentity();
                _se = new ServiceError();
                // The identity tells the service that the password is hashed with SHA512. The
                // matching HMAC is computed a few steps below.
                _si.ServiceIdentityMode = ServiceIdentityMode.TransactionBased;
                _si.PasswordMode = PasswordMode.Hashed;
                _si.PasswordHashAlgorithm = System.Security.PasswordHashAlgorithm.SHA512;
                _si.SiteId = _SiteID.ToString();
                _si.UserName = _UserID;
                _si.Password = _Password;
                // A DES provider is used here only to produce random key bytes. With KeySize set
                // to 64, GenerateKey yields 8 bytes, which become the per-instance token.
                DESCryptoServiceProvider des = new DESCryptoServiceProvider();
                des.KeySize = 64;
                des.GenerateKey();
                // 8 key bytes encode to 12 Base64 characters, including one trailing '=' pad. This
                // string is what the service receives as the token.
                _si.Token = Convert.ToBase64String(des.Key);
                // The token is decoded back to its 8 raw bytes and used as the HMAC key, so the
                // service can repeat the same hash from the token it receives.
                HMACSHA512 hash = new HMACSHA512(Convert.FromBase64String(_si.Token));
                // Encoding.ASCII turns any non-ASCII character of the password into '?' before
                // hashing. The HMAC-SHA512 digest is 64 bytes long.
                byte[] bytes = hash.ComputeHash(Encoding.ASCII.GetBytes(_si.Password));
                // The plain password is replaced by the Base64 form of the 64-byte digest, which
                // is 88 characters ending in "==". From here on the identity holds only the hash.
                _si.Password = Convert.ToBase64String(bytes);

                _dc = new DimeClient(binding, _EndpointAddress);
                // These are set after the client is built and before any Open call in the
                // operation methods, so they are the send and receive timeouts in force for every
                // operation.
                _dc.Endpoint.Binding.ReceiveTimeout = TimeSpan.FromMinutes(90);
                _dc.Endpoint.Binding.SendTimeout = TimeSpan.FromMinutes(90);
                // The OR adds TLS 1.2 to the process-wide ServicePointManager setting without
                // removing protocols already enabled. The change affects every HTTP connection in
                // the process, not only this client.
                ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls12;
            }
            catch (Exception ex)
            {
                // Only ex.Message is carried over, so the inner exception detail is dropped.
                throw new Exception(_ClassTitle + "Initialize Failure: " + ex.Message);
            }
        }
        /// <summary>
        /// Sends the orders in _Request and returns the updated orders as XML. On a false return
        /// with an array present, the call still succeeds and the service error is appended to
        /// every item. Only a false return with a null array, or any exception, makes it throw. Its
        /// catch is the only one that also adds the stack trace and the inner exception message to
        /// the thrown text.
        /// </summary>
        private string SendOrders()
        {
            string result = string.Empty;
            bool isException = false;
            try
            {
                _dc.Open();
                // Deserialization runs after Open and inside the try block, so malformed request
                // XML is also reported through the catch, and the client is still closed by the
                // finally.
                List<OrderContract> requestContract = Serialization.DeserializeStringToListOfDataContractObject<List<OrderContract>, OrderContract>(_Request, "ArrayOfOrderContract", _xns.NamespaceName);
                OrderContract[] requestArray = requestContract.ToArray();
                foreach (OrderContract s in requestArray)
                {
                    // Setting the kind to Unspecified makes the DataContract serializer write
                    // these dates without a time zone offset. The service then receives the clock
                    // time as entered, not shifted by the local or UTC offset.
                    if (s.PostageStatementMailingDate.HasValue) { s.PostageStatementMailingDate = DateTime.SpecifyKind(s.PostageStatementMailingDate.Value, DateTimeKind.Unspecified); }
                    if (s.ScheduledInductionDate1.HasValue) { s.ScheduledInductionDate1 = DateTime.SpecifyKind(s.ScheduledInductionDate1.Value, DateTimeKind.Unspecified); }
                    if (s.ScheduledInductionDate2.HasValue) { s.ScheduledInductionDate2 = DateTime.SpecifyKind(s.ScheduledInductionDate2.Value, DateTimeKind.Unspecified); }
                    if (s.ScheduledInHomeDate1.HasValue) { s.ScheduledInHomeDate1 = DateTime.SpecifyKind(s.ScheduledInHomeDate1.Value, DateTimeKind.Unspecified); }
                    if (s.ScheduledInHomeDate2.HasValue) { s.ScheduledInHomeDate2 = DateTime.SpecifyKind(s.ScheduledInHomeDate2.Value, DateTimeKind.Unspecified); }
                }

                // Clears any error from an earlier call. The out argument below assigns it again
                // in any case.
                _se = null;
                // The array is passed by ref, so on return it holds the service's version of the
                // orders, such as per-item results or messages, and that version is what gets
                // serialized.
                if (_dc.SendOrders(_si, ref requestArray, out _se))
                {
                    requestContract.Clear();
                    // The list is rebuilt from the returned array, because the service may have
                    // replaced the array. Serializing the old list would lose the service's
                    // changes.
                    requestContract = requestArray.ToListOfT<OrderContract>();
                    result = Serialization.SerializeListOfDataContractObjectToString<List<OrderContract>, OrderContract>(requestContract, "ArrayOfOrderContract", _xns.NamespaceName);
                }
                else
                {
                    // A non-null array on failure means the service returned items. The error is
                    // then attached to each item and returned as normal XML instead of being
                    // thrown.
                    if (requestArray != null)
                    {
                        requestContract.Clear();
                        requestContract = requestArray.ToListOfT<OrderContract>();
                        foreach (OrderContract c in requestContract)
                        {
                            // Appends to any existing message. For example, an item with "Bad
                            // zip", service name "SendOrders", error code 12 and message "Denied"
                            // ends up with "Bad zip SERVICE ERROR: SendOrders 12 Denied".
                            c.ErrorMessage = c.ErrorMessage + " SERVICE ERROR: " + _ServiceName + " " + _se.ErrorCode + " " + _se.ErrorMessage;
                        }
                        result = Serialization.SerializeListOfDataContractObjectToString<List<OrderContract>, OrderContract>(requestContract, "ArrayOfOrderContract", _xns.NamespaceName);
                    }
                    else
                    {
                        // With no items to carry it, the service error is turned into the
                        // exception text thrown after the finally block.
                        result = _ServiceName + " " + _se.ErrorCode + " " + _se.ErrorMessage;
                        isException = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // The thrown text joins the service name, the message, the stack trace and, when
                // one exists, the inner exception message, each separated by a space.
                result = _ServiceName + " " + ex.Message + " " + ex.StackTrace + " " + (ex.InnerException != null ? ex.InnerException.Message : string.Empty);
                isException = true;
            }
            finally
            {
                // Runs on every path, including the catch, so the client is closed before the
                // deferred throw below. A closed WCF client cannot be reopened.
                _dc.Close();
            }
            // The exception is raised only after the finally block has run. Its message is the
            // whole result string, and the original exception is not attached.
            if (isException) { throw new Exception(result); }
            return result;
        }
        /// <summary>
        /// Follows the same flow as SendOrders for order status records, with no date adjustment.
        /// Its catch keeps only the exception message.
        /// </summary>
        private string UpdateOrderStatus()
        {
            string result = string.Empty;
            bool isException = false;
            try
            {
                _dc.Open();
                List<OrderStatusContract> requestContract = Serialization.DeserializeStringToListOfDataContractObject<List<OrderStatusContract>, OrderStatusContract>(_Request, "ArrayOfOrderStatusContract", _xns.NamespaceName);
                OrderStatusContract[] requestArray = requestContract.ToArray();

                _se = null;
                if (_dc.UpdateOrderStatus(_si, ref requestArray, out _se))
                {
                    requestContract.Clear();
                    requestContract = requestArray.ToListOfT<OrderStatusContract>();
                    result = Serialization.SerializeListOfDataContractObjectToString<List<OrderStatusContract>, OrderStatusContract>(requestContract, "ArrayOfOrderStatusContract", _xns.NamespaceName);
                }
                else
                {
                    if (requestArray != null)
                    {
                        requestContract.Clear();
                        requestContract = requestArray.ToListOfT<OrderStatusContract>();
                        foreach (OrderStatusContract c in requestContract)
                        {
                            c.ErrorMessage = c.ErrorMessage + " SERVICE ERROR: " + _ServiceName + " " + _se.ErrorCode + " " + _se.ErrorMessage;
                        }
                        result = Serialization.SerializeListOfDataContractObjectToString<List<OrderStatusContract>, OrderStatusContract>(requestContract, "ArrayOfOrderStatusContract", _xns.NamespaceName);
                    }
                    else
                    {
                        result = _ServiceName + " " + _se.ErrorCode + " " + _se.ErrorMessage;
                        isException = true;
                    }
                }
            }
            catch (Exception ex)
            {
                result = _ServiceName + " " + ex.Message;
                isException = true;
            }
            finally
            {
                _dc.Close();
            }
            if (isException) { throw new Exception(result); }
            return result;
        }
        /// <summary>
        /// Follows the same flow as SendOrders for postage release records. The catch keeps only
        /// the exception message.
        /// </summary>
        private string PostageRelease()
        {
            string result = string.Empty;
            bool isException = false;
            try
            {
                _dc.Open();
                List<PostageReleaseContract> requestContract = Serialization.DeserializeStringToListOfDataContractObject<List<PostageReleaseContract>, PostageReleaseContract>(_Request, "ArrayOfPostageReleaseContract", _xns.NamespaceName);
                PostageReleaseContract[] requestArray = requestContract.ToArray();
                foreach (PostageReleaseContract s in requestArray)
                {
                    // Here the kind is Local, unlike the Unspecified kind used in SendOrders, so
                    // the serializer writes ReleaseDate with the machine's local UTC offset.
                    // ReleaseDate is non-nullable, so every item is adjusted.
                    s.ReleaseDate = DateTime.SpecifyKind(s.ReleaseDate, DateTimeKind.Local);
                }
                _se = null;
                    if (_dc.PostageRelease(_si, ref requestArray, out _se))
                    {
                        requestContract.Clear();
                        requestContract = requestArray.ToListOfT<PostageReleaseContract>();
                        result = Serialization.SerializeListOfDataContractObjectToString<List<PostageReleaseContract>, PostageReleaseContract>(requestContract, "ArrayOfPostageReleaseContract", _xns.NamespaceName);
                    }
                    else
                    {
                        if (requestArray != null)
                        {
                            requestContract.Clear();
                            requestContract = requestArray.ToListOfT<PostageReleaseContract>();
                            foreach (PostageReleaseContract c in requestContract)
                            {
                                c.ErrorMessage = c.ErrorMessage + " SERVICE ERROR: " + _ServiceName + " " + _se.ErrorCode + " " + _se.ErrorMessage;
                            }
                            result = Serialization.SerializeListOfDataContractObjectToString<List<PostageReleaseContract>, PostageReleaseContract>(requestContract, "ArrayOfPostageReleaseContract", _xns.NamespaceName);
                        }
                        else
                        {
                            result = _ServiceName + " " + _se.ErrorCode + " " + _se.ErrorMessage;
                            isException = true;
                        }
                    }
            }
            catch (Exception ex)
            {
                result = _ServiceName + " " + ex.Message;
                isException = true;
            }
            finally
            {
                _dc.Close();
            }
            if (isException) { throw new Exception(result); }
            return result;
        }

        /// <summary>
        /// Follows the same flow as SendOrders for truck requests. The dispatch dates are marked
        /// Local before sending.
        /// </summary>
        private string RequestTruck()
        {
            string result = string.Empty;
            bool isException = false;
            try
            {
                _dc.Open();
                List<RequestTruckContract> requestContract = Serialization.DeserializeStringToListOfDataContractObject<List<RequestTruckContract>, RequestTruckContract>(_Request, "ArrayOfRequestTruckContract", _xns.NamespaceName);
                RequestTruckContract[] requestArray = requestContract.ToArray();
                foreach (RequestTruckContract s in requestArray)
                {
                    // Only dates that have a value are re-kinded. For nulls, HasValue is false and
                    // they are left as is.
                    if (s.DispatchDate.HasValue) { s.DispatchDate = DateTime.SpecifyKind(s.DispatchDate.Value, DateTimeKind.Local); }
                    if (s.ScheduledDispatchDate.HasValue) { s.ScheduledDispatchDate = DateTime.SpecifyKind(s.ScheduledDispatchDate.Value, DateTimeKind.Local); }
                }
                _se = null;
                if (_dc.RequestTruck(_si, ref requestArray, out _se))
                {
                    requestContract.Clear();
                    requestContract = requestArray.ToListOfT<RequestTruckContract>();
                    result = Serialization.SerializeListOfDataContractObjectToString<List<RequestTruckContract>, RequestTruckContract>(requestContract, "ArrayOfRequestTruckContract", _xns.NamespaceName);
                }
                else
                {
                    if (requestArray != null)
                    {
                        requestContract.Clear();
                        requestContract = requestArray.ToListOfT<RequestTruckContract>();
                        foreach (RequestTruckContract c in requestContract)
                        {
                            c.ErrorMessage = c.ErrorMessage + " SERVICE ERROR: " + _ServiceName + " " + _se.ErrorCode + " " + _se.ErrorMessage;
                        }
                        result = Serialization.SerializeListOfDataContractObjectToString<List<RequestTruckContract>, RequestTruckContract>(requestContract, "ArrayOfRequestTruckContract", _xns.NamespaceName);
                    }
                    else
                    {
                        result = _ServiceName + " " + _se.ErrorCode + " " + _se.ErrorMessage;
                        isException = true;
                    }
                }
            }
            catch (Exception ex)
            {
                result = _ServiceName + " " + ex.Message;
                isException = true;
            }
            finally
            {
                _dc.Close();
            }
            if (isException) { throw new Exception(result); }
            return result;
        }
        /// <summary>
        /// Follows the same flow as UpdateOrderStatus for bill of lading records.
        /// </summary>
        private string ElectronicBillOfLading()
        {
            string result = string.Empty;
            bool isException = false;
            try
            {
                _dc.Open();
                List<ElectronicBillOfLadingContract> requestContract = Serialization.DeserializeStringToListOfDataContractObject<List<ElectronicBillOfLadingContract>, ElectronicBillOfLadingContract>(_Request, "ArrayOfElectronicBillOfLadingContract", _xns.NamespaceName);
                ElectronicBillOfLadingContract[] requestArray = requestContract.ToArray();

                _se = null;
                if (_dc.ElectronicBillOfLading(_si, ref requestArray, out _se))
                {
                    requestContract.Clear();
                    requestContract = requestArray.ToListOfT<ElectronicBillOfLadingContract>();
                    result = Serialization.SerializeListOfDataContractObjectToString<List<ElectronicBillOfLadingContract>, ElectronicBillOfLadingContract>(requestContract, "ArrayOfElectronicBillOfLadingContract", _xns.NamespaceName);
                }
                else
                {
                    if (requestArray != null)
                    {
                        requestContract.Clear();
                        requestContract = requestArray.ToListOfT<ElectronicBillOfLadingContract>();
                        foreach (ElectronicBillOfLadingContract c in requestContract)
                        {
                            c.ErrorMessage = c.ErrorMessage + " SERVICE ERROR: " + _ServiceName + " " + _se.ErrorCode + " " + _se.ErrorMessage;
                        }
                        result = Serialization.SerializeListOfDataContractObjectToString<List<ElectronicBillOfLadingContract>, ElectronicBillOfLadingContract>(requestContract, "ArrayOfElectronicBillOfLadingContract", _xns.NamespaceName);
                    }
                    else
                    {
                        result = _ServiceName + " " + _se.ErrorCode + " " + _se.ErrorMessage;
                        isException = true;
                    }
                }
            }
            catch (Exception ex)
            {
                result = _ServiceName + " " + ex.Message;
                isException = true;
            }
            finally
            {
                _dc.Close();
            }
            if (isException) { throw new Exception(result); }
            return result;
        }
        /// <summary>
        /// A list call that takes no request items. _Request must still deserialize, but the array
        /// it produces is replaced by the service's response. Any false return throws, since there
        /// are no items to carry the error.
        /// </summary>
        private string ConsolidationFacilityList()
        {
            string result = string.Empty;
            bool isException = false;
            try
            {
                _dc.Open();
                List<ConsolidationFacilityContract> requestContract = Serialization.DeserializeStringToListOfDataContractObject<List<ConsolidationFacilityContract>, ConsolidationFacilityContract>(_Request, "ArrayOfConsolidationFacilityContract", _xns.NamespaceName);
                ConsolidationFacilityContract[] requestArray = requestContract.ToArray();
                _se = null;
                // requestArray is an out argument here, so whatever was deserialized from _Request
                // is discarded and overwritten with the returned facility list.
                if (_dc.ConsolidationFacilityList(out requestArray, out _se, _si))
                {
                    requestContract.Clear();
                    requestContract = requestArray.ToListOfT<ConsolidationFacilityContract>();
                    result = Serialization.SerializeListOfDataContractObjectToString<List<ConsolidationFacilityContract>, ConsolidationFacilityContract>(requestContract, "ArrayOfConsolidationFacilityContract", _xns.NamespaceName);
                }
                else
                {
                    // Unlike the ref-based operations, a false return always becomes an exception,
                    // whether or not items came back.
                    result = _ServiceName + " " + _se.ErrorCode + " " + _se.ErrorMessage;
                    isException = true;
                }
            }
            catch (Exception ex)
            {
                result = _ServiceName + " " + ex.Message;
                isException = true;
            }
            finally
            {
                _dc.Close();
            }
            if (isException) { throw new Exception(result); }
            return result;
        }
        /// <summary>
        /// Works like ConsolidationFacilityList, but lists content items, always for the DropShip
        /// service type.
        /// </summary>
        private string ContentItemList()
        {
            string result = string.Empty;
            bool isException = false;
            try
            {
                _dc.Open();
                List<ContentItemContract> requestContract = Serialization.DeserializeStringToListOfDataContractObject<List<ContentItemContract>, ContentItemContract>(_Request, "ArrayOfContentItemContract", _xns.NamespaceName);
                ContentItemContract[] requestArray = requestContract.ToArray();
                _se = null;
                // The service type is fixed to DropShip. requestArray is overwritten by the out
                // result, as in ConsolidationFacilityList.
                if (_dc.ContentItemList(out requestArray, out _se, _si, ServiceType.DropShip))
                {
                    requestContract.Clear();
                    requestContract = requestArray.ToListOfT<ContentItemContract>();
                    result = Serialization.SerializeListOfDataContractObjectToString<List<ContentItemContract>, ContentItemContract>(requestContract, "ArrayOfContentItemContract", _xns.NamespaceName);
                }
                else
                {
                    result = _ServiceName + " " + _se.ErrorCode + " " + _se.ErrorMessage;
                    isException = true;
                }
            }
            catch (Exception ex)
            {
                result = _ServiceName + " " + ex.Message;
                isException = true;
            }
            finally
            {
                _dc.Close();
            }
            if (isException) { throw new Exception(result); }
            return result;
        }
        /// <summary>
        /// Follows the same flow as UpdateOrderStatus for delivery status queries. The returned
        /// array carries the service's answer per item, and the error is appended per item when the
        /// service returns false with items.
        /// </summary>
        private string RequestOrderDeliveryStatus()
        {
            string result = string.Empty;
            bool isException = false;
            try
            {
                _dc.Open();
                List<OrderDeliveryStatusContract> requestContract = Serialization.DeserializeStringToListOfDataContractObject<List<OrderDeliveryStatusContract>, OrderDeliveryStatusContract>(_Request, "ArrayOfOrderDeliveryStatusContract", _xns.NamespaceName);
                OrderDeliveryStatusContract[] requestArray = requestContract.ToArray();

                _se = null;
                if (_dc.RequestOrderDeliveryStatus(_si, ref requestArray, out _se))
                {
                    requestContract.Clear();
                    requestContract = requestArray.ToListOfT<OrderDeliveryStatusContract>();
                    result = Serialization.SerializeListOfDataContractObjectToString<List<OrderDeliveryStatusContract>, OrderDeliveryStatusContract>(requestContract, "ArrayOfOrderDeliveryStatusContract", _xns.NamespaceName);
                }
                else
                {
                    if (requestArray != null)
                    {
                        requestContract.Clear();
                        requestContract = requestArray.ToListOfT<OrderDeliveryStatusContract>();
                        foreach (OrderDeliveryStatusContract c in requestContract)
                        {
                            c.ErrorMessage = c.ErrorMessage + " SERVICE ERROR: " + _ServiceName + " " + _se.ErrorCode + " " + _se.ErrorMessage;
                        }
                        result = Serialization.SerializeListOfDataContractObjectToString<List<OrderDeliveryStatusContract>, OrderDeliveryStatusContract>(requestContract, "ArrayOfOrderDeliveryStatusContract", _xns.NamespaceName);
                    }
                    else
                    {
                        result = _ServiceName + " " + _se.ErrorCode + " " + _se.ErrorMessage;
                        isException = true;
                    }
                }
            }
            catch (Exception ex)
            {
                result = _ServiceName + " " + ex.Message;
                isException = true;
            }
            finally
            {
                _dc.Close();
            }
            if (isException) { throw new Exception(result); }
            return result;
        }
    }
}
