/*
 * Sends one request to a remote service over WCF and returns its reply as XML text. The
 * constructor stores credentials, an operation name and the request XML, then Initialize builds
 * the client and a hashed identity contract that every operation reuses. Run maps the operation
 * name to one private method. Each such method opens the client, turns the request XML into a
 * contract array, passes it by ref with the identity to the matching DimeClient call, and turns
 * the array that comes back into XML again. A failure ends up either as an error message on each
 * item of the returned XML or as an exception thrown after the client is closed or aborted. The
 * nested SessionManager holds endpoint names, default site credentials read from this class's
 * static fields, and two separate ways to build a hashed identity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using daltebex.Helpers.Data;
using daltebex.DIME224X.DIME;
using daltebex.UtilX;
using System.Security.Cryptography;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Text;
using System.Xml.Linq;

namespace daltebex.Dime224X
{
    /// <summary>
    /// Each instance is built for one operation and one request. Each operation closes or aborts
    /// the client in its finally block, and a closed WCF client cannot be opened again, so one
    /// instance can serve only one successful Run call.
    /// </summary>
    public class DimeServiceHandler
    {
        #region Properties

        //  Variables
        private bool _TestMode = true;
        /// <summary>
        /// Set by the constructor but not read by any code shown here.
        /// </summary>
        private string _CustomerNumber = String.Empty;

        /// <summary>
        /// These three credential fields are static, so their values are shared by all instances
        /// and are the latest values any constructor wrote. SessionManager.DimeSite reads them in
        /// its static initializer.
        /// </summary>
        private static string _UserID = String.Empty;
        private static string _Password = String.Empty;
        private static string _SiteID = String.Empty;
        /// <summary>
        /// Upper-cased by Run to choose the operation, and placed at the front of every error
        /// message so the caller can tell which operation failed.
        /// </summary>
        private string _ServiceName = String.Empty;
        /// <summary>
        /// Request XML whose root element and namespace must match the ArrayOf...Contract name and
        /// the _xns namespace that the chosen operation passes to the deserializer.
        /// </summary>
        private string _Request = String.Empty;

        /// <summary>
        /// Built from the test or production URL in Initialize. It is chosen once per instance, so
        /// changing _TestMode later has no effect.
        /// </summary>
        private EndpointAddress _EndpointAddress;
        /// <summary>
        /// Identity sent by ref on every service call, so the service may change it between calls.
        /// Its Password holds the HMAC of the plain password, not the plain password.
        /// </summary>
        private DimeServiceIdentityContract _si;
        /// <summary>
        /// Error contract that each service call fills through its out parameter. The failure
        /// branches read its ErrorCode and ErrorMessage.
        /// </summary>
        private DimeServiceErrorContract _se;
        /// <summary>
        /// One client per instance. Every operation opens it and then closes or aborts it in
        /// CloseChannel.
        /// </summary>
        private DimeClient _dc;
        /// <summary>
        /// Prefix added to the Initialize failure message, so that error can be told apart from
        /// service-call failures, which start with the service name instead.
        /// </summary>
        private const string _ClassTitle = "qualaVio.DimeServiceHandler.";

        /// <summary>
        /// The namespace name is passed with the root element name to every serialize and
        /// deserialize call. Request XML in another namespace will not match what the deserializer
        /// is given.
        /// </summary>
        private XNamespace _xns = "http://rallavia.veltavex.com/dime/";

        /// <summary>
        /// Both endpoint defaults are replaced by the constructor's urlTest and urlProd arguments
        /// before Initialize runs, so these literals are never used to build a client.
        /// </summary>
        private string _Test_ServiceEndPoint = " http://rallavia.lsccom.com/dime/2.2.4/certification/dime.svc/basicText";
        private string _Prod_ServiceEndPoint = "http://rallavia.lsccom.com/dime/2241/dime.svc/basicText";


        #endregion // End Properties

        /// <summary>
        /// Every field must be set before Initialize is called at the end, because Initialize reads
        /// _TestMode, the endpoint URLs and the credentials. An invalid URL or a failure while
        /// building the client reaches the caller as the exception from Initialize's catch.
        /// </summary>
        public DimeServiceHandler(bool testMode, string userID, string password, string serviceName, string request, string siteID, string customerNumber, string urlTest, string urlProd)
        {
            //  initialize local variables
            _TestMode = testMode;
            _UserID = userID;
            _Password = password;
            _ServiceName = serviceName;
            _Request = request;
            _SiteID = siteID;
            _CustomerNumber = customerNumber;
            _Test_ServiceEndPoint = urlTest;
            _Prod_ServiceEndPoint = urlProd;

            // Runs last so the endpoint, binding, identity and client all reflect the values just
            // stored.
            Initialize();
        }

        /// <summary>
        /// Returns the XML produced by the chosen operation. Any failure inside an operation
        /// reaches the caller as an exception whose message holds the service name and the error
        /// details.
        /// </summary>
        public string Run()
        {
            string _returnResult = string.Empty;

            // An empty name throws at once. The message then starts with the empty name, giving "
            // is not a valid request". A null name would throw a NullReferenceException on .Length
            // instead.
            if (_ServiceName.Length > 0)
            {
                // Matching ignores case: "sendOrders" and "SENDORDERS" both reach SendOrders.
                switch (_ServiceName.ToUpper())
                {
                    case "SENDORDERS":
                        {
                            _returnResult = SendOrders();
                            break;
                        }
                    case "UPDATEORDERSTATUS":
                        {
                            _returnResult = UpdateOrderStatus();
                            break;
                        }
                    case "POSTAGERELEASE":
                        {
                            _returnResult = PostageRelease();
                            break;
                        }
                    case "REQUESTTRUCK":
                        {
                            _returnResult = RequestTruck();
                            break;
                        }
                    case "ELECTRONICBILLOFLADING":
                        {
                            _returnResult = ElectronicBillOfLading();
                            break;
                        }
                    case "CONSOLIDATIONFACILITYLIST":
                        {
                            _returnResult = ConsolidationFacilityList();
                            break;
                        }
                    case "CONTENTITEMLIST":
                        {
                            _returnResult = ContentItemList();
                            break;
                        }
                    case "REQUESTORDERDELIVERYSTATUS":
                        {
                            _returnResult = RequestOrderDeliveryStatus();
                            break;
                        }
                    case "USPSDESTINATIONLIST":
                        {
                            _returnResult = UspsDestinationList();
                            break;
                        }
                    // An unknown non-empty name opens no channel and throws nothing, so Run
                    // returns an empty string. Callers that need to tell this apart from a real
                    // reply must check for an empty result.
                    default:
                        // do nothing
                        break;
                }
            }
            else
            {

                // Built only for the empty-name case, because the non-empty branch never reaches
                // here.
                _returnResult = _ServiceName + "  is not a valid request";
                throw new Exception(_returnResult);
            }

            // Holds the operation's serialized reply, or an empty string if the default case was
            // taken.
            return _returnResult;
        }

        /// <summary>
        /// Prepares the endpoint, binding, identity and client in one pass. Any failure is rethrown
        /// as a single exception that carries _ClassTitle, "Initialize Failure: " and the original
        /// message.
        /// </summary>
        protected void Initialize()
        {
            // The catch keeps only ex.Message, so the original exception type and stack trace do
            // not reach the caller.
            try
            {
                //  initialize the EndPointAddress
                if (_TestMode)
                {
                    // EndpointAddress parses the string as a URI, so a malformed test or
                    // production URL throws here and is reported as an Initialize failure.
                    _EndpointAddress = new EndpointAddress(_Test_ServiceEndPoint);
                }
                else
                {
                    _EndpointAddress = new EndpointAddress(_Prod_ServiceEndPoint);
                }


                //  initialize the BasicHTTPBinding
                //  https://msdn.microsoft.com/en-us/library/hh294426(v=vs.110).aspx
                BasicHttpBinding _BasicHttpBinding = new BasicHttpBinding();
                // Open and close are limited to one minute. ReceiveTimeout is set to two hours on
                // this binding and later set again, on the client's endpoint binding, to 90
                // minutes.
                _BasicHttpBinding.CloseTimeout = new TimeSpan(0, 1, 0);
                _BasicHttpBinding.OpenTimeout = new TimeSpan(0, 1, 0);
                // A TimeSpan of (2, 0, 0) means 2 hours, 0 minutes, 0 seconds.
                _BasicHttpBinding.ReceiveTimeout = new TimeSpan(2, 0, 0);
                _BasicHttpBinding.AllowCookies = false;
                _BasicHttpBinding.BypassProxyOnLocal = false;
                _BasicHttpBinding.HostNameComparisonMode = HostNameComparisonMode.StrongWildcard;
                // Buffer, message-size and reader-quota limits are raised to int.MaxValue so large
                // replies are not rejected by WCF's much smaller default limits.
                _BasicHttpBinding.MaxBufferSize = int.MaxValue;
                _BasicHttpBinding.MaxBufferPoolSize = int.MaxValue;
                _BasicHttpBinding.MaxReceivedMessageSize = int.MaxValue;
                _BasicHttpBinding.MessageEncoding = WSMessageEncoding.Text;
                _BasicHttpBinding.TextEncoding = Encoding.UTF8;
                _BasicHttpBinding.TransferMode = TransferMode.Buffered;
                _BasicHttpBinding.UseDefaultWebProxy = true;
                // These reader quotas limit how the XML reader parses each message. Raising them
                // all lets deeply nested or very long replies deserialize.
                _BasicHttpBinding.ReaderQuotas.MaxDepth = int.MaxValue;
                _BasicHttpBinding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
                _BasicHttpBinding.ReaderQuotas.MaxBytesPerRead = int.MaxValue;
                _BasicHttpBinding.ReaderQuotas.MaxNameTableCharCount = int.MaxValue;
                // Only takes effect in a security mode that uses message credentials.
                // Authentication here comes from the identity contract carried in each call.
                _BasicHttpBinding.Security.Message.ClientCredentialType = BasicHttpMessageCredentialType.UserName;

                //  setup the ServiceIdentityContracts and the ServiceErrorContracts
                _si = new DimeServiceIdentityContract();
                // Replaced by the out parameter of each service call, so this first instance only
                // matters if a failure branch runs before any call has assigned it.
                _se = new DimeServiceErrorContract();


                //  instance the serviceIdentityContracts
                //  SiteID
                //  UserID
                //  Password
                _si.ServiceIdentityMode = ServiceIdentityMode.TransactionBased;
                // Mode, PasswordMode and hash algorithm tell the service how to check Password: a
                // per-transaction token with an SHA-512 hash, matching the HMACSHA512 computed
                // below.
                _si.PasswordMode = PasswordMode.Hashed;
                _si.PasswordHashAlgorithm = PasswordHashAlgorithm.SHA512;
                // _SiteID is already a string, so ToString returns the same text. A null _SiteID
                // would throw here and be reported as an Initialize failure.
                _si.SiteId = _SiteID.ToString();
                _si.UserName = _UserID;
                _si.Password = _Password;

                // GenerateKey fills des.Key with 8 random bytes for a 64-bit key, so the token is
                // that key as Base64: 8 bytes become a 12-character string ending in "=".
                DESCryptoServiceProvider des = new DESCryptoServiceProvider();
                des.KeySize = 64;
                des.GenerateKey();
                // The token goes to the service in the clear as part of the identity, and it is
                // also the HMAC key below, so token and hash must come from the same bytes.
                _si.Token = Convert.ToBase64String(des.Key);


                // Decodes the token back to the same 8 bytes and uses them as the HMAC key.
                HMACSHA512 hmac = new HMACSHA512(Convert.FromBase64String(_si.Token));
                // ASCII encoding turns each non-ASCII character of the password into '?', so such
                // passwords hash as if those characters were '?'.
                byte[] hash = hmac.ComputeHash(System.Text.Encoding.ASCII.GetBytes(_si.Password));
                // The 64-byte HMAC-SHA512 result becomes an 88-character Base64 string. It
                // overwrites the plain password on the contract that is sent.
                _si.Password = Convert.ToBase64String(hash);


                // Uses the binding and endpoint built above. The client is created but not opened
                // here; each operation opens it.
                _dc = new DimeClient(_BasicHttpBinding, _EndpointAddress);
                // These timeouts are set on the client's own endpoint binding after construction,
                // allowing 90 minutes for sending a request and for waiting on the reply.
                _dc.Endpoint.Binding.ReceiveTimeout = TimeSpan.FromMinutes(90);
                _dc.Endpoint.Binding.SendTimeout = TimeSpan.FromMinutes(90);

                //  enable TLS 1.2
                System.Net.ServicePointManager.SecurityProtocol = (System.Net.ServicePointManager.SecurityProtocol |
                                                                  System.Net.SecurityProtocolType.Tls12);

            }
            catch (Exception ex)
            {
                // Wrapping with a new Exception replaces the original type, so callers can only
                // react to the message text.
                throw new Exception(_ClassTitle + "Initialize Failure: " + ex.Message);
            }

        }

        // A faulted channel cannot be closed, only aborted.
        private void CloseChannel()
        {
            // Called from each operation's finally block, so the channel is released whether the
            // call succeeded, returned an error or threw.
            if (_dc.State == CommunicationState.Faulted)
                _dc.Abort();
            else
                _dc.Close();
        }

        /// <summary>
        /// Sends order records. The reply is the order array as the service returned it. When the
        /// call reports failure but still returns items, each item carries a combined error
        /// message.
        /// </summary>
        private string SendOrders()
        {
            string _result = string.Empty;
            bool _isException = false;
            try
            {
                // Opening before deserializing means a malformed request still opens and then
                // closes the channel. The failure is reported through the catch below.
                _dc.Open();

                // Turns the request XML, with root ArrayOfOrderContract in the _xns namespace,
                // into a list. The list is copied to an array because the client call takes the
                // array by ref.
                List<OrderContract> _contractList = Serialization.DeserializeStringToListOfDataContractObject<List<OrderContract>, OrderContract>(_Request, "ArrayOfOrderContract", _xns.NamespaceName);
                // ToArray copies the list into a new array, so clearing _contractList later does
                // not empty the array sent to the service.
                OrderContract[] contractArray = _contractList.ToArray();

                // Makes every set date on each order Unspecified, so the serializer writes it with
                // no time-zone offset. A value of 2020-05-01T00:00 Local would otherwise carry the
                // machine's offset, such as -05:00.
                foreach (OrderContract order in contractArray)
                {
                    // Each of the five optional dates is changed only when it has a value. Null
                    // dates stay null.
                    if (order.PostageStatementMailingDate.HasValue)
                        order.PostageStatementMailingDate = DateTime.SpecifyKind(order.PostageStatementMailingDate.Value, DateTimeKind.Unspecified);

                    if (order.ScheduledInductionDate1.HasValue)
                        order.ScheduledInductionDate1 = DateTime.SpecifyKind(order.ScheduledInductionDate1.Value, DateTimeKind.Unspecified);

                    if (order.ScheduledInductionDate2.HasValue)
                        order.ScheduledInductionDate2 = DateTime.SpecifyKind(order.ScheduledInductionDate2.Value, DateTimeKind.Unspecified);

                    if (order.ScheduledInHomeDate1.HasValue)
                        order.ScheduledInHomeDate1 = DateTime.SpecifyKind(order.ScheduledInHomeDate1.Value, DateTimeKind.Unspecified);

                    if (order.ScheduledInHomeDate2.HasValue)
                        order.ScheduledInHomeDate2 = DateTime.SpecifyKind(order.ScheduledInHomeDate2.Value, DateTimeKind.Unspecified);
                }

                // Cleared so that, after the call, _se only holds what this call wrote to it.
                _se = null;
                // A true return means success. Because the array is passed by ref, the service can
                // replace it, for example with items filled in by the service.
                if (_dc.SendMailOrder(ref _si, ref contractArray, out _se))
                {
                    // The list is rebuilt from the array as it stands after the call, so the reply
                    // reflects the service's version of each item.
                    _contractList.Clear();
                    _contractList = contractArray.ToListOfT();

                    // Serialized with the same root name and namespace used to read the request,
                    // so the reply has the same shape as the input.
                    _result = Serialization.SerializeListOfDataContractObjectToString<List<OrderContract>, OrderContract>(_contractList, "ArrayOfOrderContract", _xns.NamespaceName);
                }
                else
                {

                    // When the service still returns items, the errors are placed on those items
                    // and returned as normal XML. Only a null array falls through to an exception.
                    if (contractArray != null)
                    {
                        _contractList.Clear();
                        _contractList = contractArray.ToListOfT();

                        // Example with _se code "E1", message "bad", and an item whose own message
                        // is "no zip": it becomes "SERVICE ERROR: SendOrders E1 bad no zip".
                        foreach (OrderContract st in _contractList)
                        {
                            string _error = string.Empty;

                            // An item with no error contract gets a new one, so every returned
                            // item carries an error message after a failed call.
                            if (st.Error != null)
                            {
                                _error = st.Error.ErrorMessage;
                                st.Error.ErrorMessage = "SERVICE ERROR: " + _ServiceName + " " + _se.ErrorCode + " " + _se.ErrorMessage + " " + _error;
                            }
                            else
                            {
                                // Only ErrorMessage is set on the new error contract. Its other
                                // fields keep their defaults.
                                st.Error = new DimeServiceErrorContract();
                                st.Error.ErrorMessage = "SERVICE ERROR: " + _ServiceName + " " + _se.ErrorCode + " " + _se.ErrorMessage + " " + "An Unknown Error Occured";
                            }

                        }

                        _result = Serialization.SerializeListOfDataContractObjectToString<List<OrderContract>, OrderContract>(_contractList, "ArrayOfOrderContract", _xns.NamespaceName);
                    }
                    else
                    {
                        // With no items to attach errors to, the service's error becomes the
                        // exception message that is thrown after the channel closes.
                        _result = _ServiceName + " " + _se.ErrorCode + " " + _se.ErrorMessage;
                        _isException = true;
                    }
                }

            }
            catch (Exception ex)
            {
                // Unlike the other operations, this one adds the stack trace and the inner
                // exception's message, so the text thrown from SendOrders is longer.
                _result = _ServiceName + " " + ex.Message + " " + ex.StackTrace + " " + (ex.InnerException != null ? ex.InnerException.Message : string.Empty);
                _isException = true;
            }
            finally
            {
                // Runs before the throw below, so the channel is already closed or aborted when
                // the caller sees the exception.
                CloseChannel();
            }

            // Throwing after finally, not inside catch, lets the message be built from either
            // failure path and thrown in one place.
            if (_isException)
                throw new Exception(_result);

            return _result;
        }

        /// <summary>
        /// Sends order status updates. It follows the same steps as SendOrders but does not change
        /// any dates, and its catch keeps only the exception message.
        /// </summary>
        private string UpdateOrderStatus()
        {
            string _result = string.Empty;
            bool _isException = false;

            try
            {
                _dc.Open();

                List<OrderStatusContract> _contractList = Serialization.DeserializeStringToListOfDataContractObject<List<OrderStatusContract>, OrderStatusContract>(_Request, "ArrayOfOrderStatusContract", _xns.NamespaceName);
                OrderStatusContract[] contractArray = _contractList.ToArray();

                _se = null;
                // Success and the per-item error branch below behave as in SendOrders, with the
                // ArrayOfOrderStatusContract root name.
                if (_dc.UpdateOrderStatus(ref _si, ref contractArray, out _se))
                {
                    _contractList.Clear();
                    _contractList = contractArray.ToListOfT();

                    _result = Serialization.SerializeListOfDataContractObjectToString<List<OrderStatusContract>, OrderStatusContract>(_contractList, "ArrayOfOrderStatusContract", _xns.NamespaceName);
                }
                else
                {

                    // A null array returned with a false result is the only case where the
                    // service's error is thrown rather than attached to items.
                    if (contractArray != null)
                    {
                        _contractList.Clear();
                        _contractList = contractArray.ToListOfT();

                        foreach (OrderStatusContract osc in _contractList)
                        {
                            string _error = string.Empty;

                            if (osc.Error != null)
                            {
                                _error = osc.Error.ErrorMessage;
                                osc.Error.ErrorMessage = "SERVICE ERROR: " + _ServiceName + " " + _se.ErrorCode + " " + _se.ErrorMessage + " " + _error;
                            }
                            else
                            {
                                osc.Error = new DimeServiceErrorContract();
                                osc.Error.ErrorMessage = "SERVICE ERROR: " + _ServiceName + " " + _se.ErrorCode + " " + _se.ErrorMessage + " " + "An Unknown Error Occured";
                            }

                        }

                        _result = Serialization.SerializeListOfDataContractObjectToString<List<OrderStatusContract>, OrderStatusContract>(_contractList, "ArrayOfOrderStatusContract", _xns.NamespaceName);
                    }
                    else
                    {
                        _result = _ServiceName + " " + _se.ErrorCode + " " + _se.ErrorMessage;
                        _isException = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Only ex.Message is kept here, with no stack trace or inner message, unlike
                // SendOrders.
                _result = _ServiceName + " " + ex.Message;
                _isException = true;
            }
            finally
            {
                CloseChannel();
            }

            if (_isException)
                throw new Exception(_result);

            return _result;
        }

        /// <summary>
        /// Sends postage release records, with the same success, per-item error and exception paths
        /// as UpdateOrderStatus.
        /// </summary>
        private string PostageRelease()
        {
            string _result = string.Empty;
            bool _isException = false;


            try
            {
                _dc.Open();

                List<PostageReleaseContract> _contractList = Serialization.DeserializeStringToListOfDataContractObject<List<PostageReleaseContract>, PostageReleaseContract>(_Request, "ArrayOfPostageReleaseContract", _xns.NamespaceName);
                PostageReleaseContract[] contractArray = _contractList.ToArray();

                // Every release date is non-nullable, so each one is changed without a HasValue
                // check.
                foreach (PostageReleaseContract prc in contractArray)
                {
                    // Marks each date as Local, so the serializer writes it with this machine's
                    // offset. For example, 2020-05-01T09:00 becomes 2020-05-01T09:00:00-05:00 on a
                    // machine at UTC-5. The time itself is not shifted.
                    prc.ReleaseDate = DateTime.SpecifyKind(prc.ReleaseDate, DateTimeKind.Local);
                }

                _se = null;
                if (_dc.PostageRelease(ref _si, ref contractArray, out _se))
                {
                    _contractList.Clear();
                    _contractList = contractArray.ToListOfT();

                    _result = Serialization.SerializeListOfDataContractObjectToString<List<PostageReleaseContract>, PostageReleaseContract>(_contractList, "ArrayOfPostageReleaseContract", _xns.NamespaceName);
                }
                else
                {

                    if (contractArray != null)
                    {
                        _contractList.Clear();
                        _contractList = contractArray.ToListOfT();

                        foreach (PostageReleaseContract prc in _contractList)
                        {
                            string _error = string.Empty;

                            if (prc.Error != null)
                            {
                                _error = prc.Error.ErrorMessage;
                                prc.Error.ErrorMessage = "SERVICE ERROR: " + _ServiceName + " " + _se.ErrorCode + " " + _se.ErrorMessage + " " + _error;
                            }
                            else
                            {
                                prc.Error = new DimeServiceErrorContract();
                                prc.Error.ErrorMessage = "SERVICE ERROR: " + _ServiceName + " " + _se.ErrorCode + " " + _se.ErrorMessage + " " + "An Unknown Error Occured";
                            }

                        }

                        _result = Serialization.SerializeListOfDataContractObjectToString<List<PostageReleaseContract>, PostageReleaseContract>(_contractList, "ArrayOfPostageReleaseContract", _xns.NamespaceName);
                    }
                    else
                    {
                        _result = _ServiceName + " " + _se.ErrorCode + " " + _se.ErrorMessage;
                        _isException = true;
                    }
                }
            }
            catch (Exception ex)
            {
                _result = _ServiceName + " " + ex.Message;
                _isException = true;
            }
            finally
            {
                CloseChannel();
            }

            if (_isException)
                throw new Exception(_result);

            return _result;
        }

        /// <summary>
        /// Sends truck requests. Its two optional dates are marked Local before the call; its
        /// success, per-item error and exception paths are the same as in UpdateOrderStatus.
        /// </summary>
        private string RequestTruck()
        {
            string _result = string.Empty;
            bool _isException = false;

            try
            {
                _dc.Open();

                List<RequestTruckContract> _contractList = Serialization.DeserializeStringToListOfDataContractObject<List<RequestTruckContract>, RequestTruckContract>(_Request, "ArrayOfRequestTruckContract", _xns.NamespaceName);
                RequestTruckContract[] contractArray = _contractList.ToArray();


                // Null dispatch dates stay null. Set ones keep their clock time and are written
                // with the local offset.
                foreach (RequestTruckContract rtc in contractArray)
                {
                    if (rtc.DispatchDate.HasValue)
                        rtc.DispatchDate = DateTime.SpecifyKind(rtc.DispatchDate.Value, DateTimeKind.Local);

                    if (rtc.ScheduledDispatchDate.HasValue)
                        rtc.ScheduledDispatchDate = DateTime.SpecifyKind(rtc.ScheduledDispatchDate.Value, DateTimeKind.Local);
                }

                _se = null;
                if (_dc.RequestTruck(ref _si, ref contractArray, out _se))
                {
                    _contractList.Clear();
                    _contractList = contractArray.ToListOfT();

                    _result = Serialization.SerializeListOfDataContractObjectToString<List<RequestTruckContract>, RequestTruckContract>(_contractList, "ArrayOfRequestTruckContract", _xns.NamespaceName);
                }
                else
                {

                    if (contractArray != null)
                    {
                        _contractList.Clear();
                        _contractList = contractArray.ToListOfT();

                        foreach (RequestTruckContract rtc in _contractList)
                        {
                            string _error = string.Empty;

                            if (rtc.Error != null)
                            {
                                _error = rtc.Error.ErrorMessage;
                                rtc.Error.ErrorMessage = "SERVICE ERROR: " + _ServiceName + " " + _se.ErrorCode + " " + _se.ErrorMessage + " " + _error;
                            }
                            else
                            {
                                rtc.Error = new DimeServiceErrorContract();
                                rtc.Error.ErrorMessage = "SERVICE ERROR: " + _ServiceName + " " + _se.ErrorCode + " " + _se.ErrorMessage + " " + "An Unknown Error Occured";
                            }

                        }

                        _result = Serialization.SerializeListOfDataContractObjectToString<List<RequestTruckContract>, RequestTruckContract>(_contractList, "ArrayOfRequestTruckContract", _xns.NamespaceName);
                    }
                    else
                    {
                        _result = _ServiceName + " " + _se.ErrorCode + " " + _se.ErrorMessage;
                        _isException = true;
                    }
                }
            }
            catch (Exception ex)
            {
                _result = _ServiceName + " " + ex.Message;
                _isException = true;
            }
            finally
            {
                CloseChannel();
            }

            if (_isException)
                throw new Exception(_result);

            return _result;
        }

        /// <summary>
        /// Sends electronic bill of lading records without changing any field, with the same
        /// success, per-item error and exception paths as UpdateOrderStatus.
        /// </summary>
        private string ElectronicBillOfLading()
        {
            string _result = string.Empty;
            bool _isException = false;

            try
            {
                _dc.Open();

                List<ElectronicBillOfLadingContract> _contractList = Serialization.DeserializeStringToListOfDataContractObject<List<ElectronicBillOfLadingContract>, ElectronicBillOfLadingContract>(_Request, "ArrayOfElectronicBillOfLadingContract", _xns.NamespaceName);
                ElectronicBillOfLadingContract[] contractArray = _contractList.ToArray();

                _se = null;
                // Failure handling below matches the other item-based operations: errors go on the
                // items if an array comes back, and otherwise an exception is thrown.
                if (_dc.ElectronicBillOfLading(ref _si, ref contractArray, out _se))
                {
                    _contractList.Clear();
                    _contractList = contractArray.ToListOfT();

                    _result = Serialization.SerializeListOfDataContractObjectToString<List<ElectronicBillOfLadingContract>, ElectronicBillOfLadingContract>(_contractList, "ArrayOfElectronicBillOfLadingContract", _xns.NamespaceName);
                }
                else
                {

                    if (contractArray != null)
                    {
                        _contractList.Clear();
                        _contractList = contractArray.ToListOfT();

                        foreach (ElectronicBillOfLadingContract eblc in _contractList)
                        {
                            string _error = string.Empty;

                            if (eblc.Error != null)
                            {
                                _error = eblc.Error.ErrorMessage;
                                eblc.Error.ErrorMessage = "SERVICE ERROR: " + _ServiceName + " " + _se.ErrorCode + " " + _se.ErrorMessage + " " + _error;
                            }
                            else
                            {
                                eblc.Error = new DimeServiceErrorContract();
                                eblc.Error.ErrorMessage = "SERVICE ERROR: " + _ServiceName + " " + _se.ErrorCode + " " + _se.ErrorMessage + " " + "An Unknown Error Occured";
                            }

                        }

                        _result = Serialization.SerializeListOfDataContractObjectToString<List<ElectronicBillOfLadingContract>, ElectronicBillOfLadingContract>(_contractList, "ArrayOfElectronicBillOfLadingContract", _xns.NamespaceName);
                    }
                    else
                    {
                        _result = _ServiceName + " " + _se.ErrorCode + " " + _se.ErrorMessage;
                        _isException = true;
                    }
                }
            }
            catch (Exception ex)
            {
                _result = _ServiceName + " " + ex.Message;
                _isException = true;
            }
            finally
            {
                CloseChannel();
            }

            if (_isException)
                throw new Exception(_result);

            return _result;
        }

        /// <summary>
        /// Asks the service for consolidation facilities. A failed call always throws, because this
        /// method has no per-item error branch.
        /// </summary>
        private string ConsolidationFacilityList()
        {
            string _result = string.Empty;
            bool _isException = false;

            try
            {
                _dc.Open();

                // The root name ArrayOfConsolidationFacilityListContract is used both to read the
                // request and to write the reply. Request XML must use that root, not the contract
                // type's own name.
                List<GetConsolidationFacilityListContract> _contractList = Serialization.DeserializeStringToListOfDataContractObject<List<GetConsolidationFacilityListContract>, GetConsolidationFacilityListContract>(_Request, "ArrayOfConsolidationFacilityListContract", _xns.NamespaceName);
                GetConsolidationFacilityListContract[] contractArray = _contractList.ToArray();

                _se = null;
                // The returned array replaces the request array, so the reply holds whatever
                // entries the service returned.
                if (_dc.GetConsolidationFacilityList(ref _si, ref contractArray, out _se))
                {
                    _contractList.Clear();
                    _contractList = contractArray.ToListOfT();

                    _result = Serialization.SerializeListOfDataContractObjectToString<List<GetConsolidationFacilityListContract>, GetConsolidationFacilityListContract>(_contractList, "ArrayOfConsolidationFacilityListContract", _xns.NamespaceName);
                }
                else
                {
                    // Reads _se without a null check, so the service is expected to fill the error
                    // contract whenever it returns false.
                    _result = _ServiceName + " " + _se.ErrorCode + " " + _se.ErrorMessage;
                    _isException = true;
                }
            }
            catch (Exception ex)
            {
                _result = _ServiceName + " " + ex.Message;
                _isException = true;
            }
            finally
            {
                CloseChannel();
            }

            if (_isException)
                throw new Exception(_result);

            return _result;
        }

        /// <summary>
        /// Asks the service for content title items. As with ConsolidationFacilityList, a failed
        /// call always throws and never returns partial XML.
        /// </summary>
        private string ContentItemList()
        {
            string _result = string.Empty;
            bool _isException = false;

            try
            {
                _dc.Open();

                List<GetContentTitleListContract> _contractList = Serialization.DeserializeStringToListOfDataContractObject<List<GetContentTitleListContract>, GetContentTitleListContract>(_Request, "ArrayOfGetContentTitleListContract", _xns.NamespaceName);
                GetContentTitleListContract[] contractArray = _contractList.ToArray();

                _se = null;
                // Request and reply both use the root ArrayOfGetContentTitleListContract in the
                // _xns namespace.
                if (_dc.GetContentTitleList(ref _si, ref contractArray, out _se))
                {
                    _contractList.Clear();
                    _contractList = contractArray.ToListOfT();

                    _result = Serialization.SerializeListOfDataContractObjectToString<List<GetContentTitleListContract>, GetContentTitleListContract>(_contractList, "ArrayOfGetContentTitleListContract", _xns.NamespaceName);
                }
                else
                {
                    _result = _ServiceName + " " + _se.ErrorCode + " " + _se.ErrorMessage;
                    _isException = true;
                }
            }
            catch (Exception ex)
            {
                _result = _ServiceName + " " + ex.Message;
                _isException = true;
            }
            finally
            {
                CloseChannel();
            }

            if (_isException)
                throw new Exception(_result);

            return _result;
        }

        /// <summary>
        /// Asks for delivery status of orders, with the same per-item error handling as the
        /// item-based send operations. It changes no dates before the call.
        /// </summary>
        private string RequestOrderDeliveryStatus()
        {
            string _result = string.Empty;
            bool _isException = false;


            try
            {
                _dc.Open();

                List<OrderDeliveryStatusContract> _contractList = Serialization.DeserializeStringToListOfDataContractObject<List<OrderDeliveryStatusContract>, OrderDeliveryStatusContract>(_Request, "ArrayOfOrderDeliveryStatusContract", _xns.NamespaceName);
                OrderDeliveryStatusContract[] contractArray = _contractList.ToArray();

                _se = null;
                // On success the reply holds the status records exactly as the service returned
                // them in the ref array.
                if (_dc.RequestOrderDeliveryStatus(ref _si, ref contractArray, out _se))
                {
                    _contractList.Clear();
                    _contractList = contractArray.ToListOfT();

                    _result = Serialization.SerializeListOfDataContractObjectToString<List<OrderDeliveryStatusContract>, OrderDeliveryStatusContract>(_contractList, "ArrayOfOrderDeliveryStatusContract", _xns.NamespaceName);
                }
                else
                {

                    if (contractArray != null)
                    {
                        _contractList.Clear();
                        _contractList = contractArray.ToListOfT();

                        foreach (OrderDeliveryStatusContract odsc in _contractList)
                        {
                            string _error = string.Empty;

                            if (odsc.Error != null)
                            {
                                _error = odsc.Error.ErrorMessage;
                                odsc.Error.ErrorMessage = "SERVICE ERROR: " + _ServiceName + " " + _se.ErrorCode + " " + _se.ErrorMessage + " " + _error;
                            }
                            else
                            {
                                odsc.Error = new DimeServiceErrorContract();
                                odsc.Error.ErrorMessage = "SERVICE ERROR: " + _ServiceName + " " + _se.ErrorCode + " " + _se.ErrorMessage + " " + "An Unknown Error Occured";
                            }

                        }

                        _result = Serialization.SerializeListOfDataContractObjectToString<List<OrderDeliveryStatusContract>, OrderDeliveryStatusContract>(_contractList, "ArrayOfOrderDeliveryStatusContract", _xns.NamespaceName);
                    }
                    else
                    {
                        _result = _ServiceName + " " + _se.ErrorCode + " " + _se.ErrorMessage;
                        _isException = true;
                    }
                }
            }

            catch (Exception ex)
            {
                _result = _ServiceName + " " + ex.Message;
                _isException = true;
            }
            finally
            {
                CloseChannel();
            }

            if (_isException)
                throw new Exception(_result);

            return _result;
        }

        /// <summary>
        /// Asks the service for destination entries. Any failed call becomes an exception thrown
        /// after the channel closes.
        /// </summary>
        private string UspsDestinationList()
        {
            // Left unassigned at first. Every path through try and catch assigns it, so the
            // compiler's definite-assignment check still passes.
            string _result;
            bool _isException = false;


            try
            {
                _dc.Open();

                List<GetUspsDestinationListContract> _contractList = Serialization.DeserializeStringToListOfDataContractObject<List<GetUspsDestinationListContract>, GetUspsDestinationListContract>(_Request, "ArrayOfGetUspsDestinationListContract", _xns.NamespaceName);
                GetUspsDestinationListContract[] contractArray = _contractList.ToArray();

                _se = null;
                // Request and reply use the root ArrayOfGetUspsDestinationListContract in the _xns
                // namespace.
                if (_dc.GetUspsDestinationList(ref _si, ref contractArray, out _se))
                {
                    _contractList.Clear();
                    _contractList = contractArray.ToListOfT();

                    _result = Serialization.SerializeListOfDataContractObjectToString<List<GetUspsDestinationListContract>, GetUspsDestinationListContract>(_contractList, "ArrayOfGetUspsDestinationListContract", _xns.NamespaceName);
                }
                else
                {
                    _result = _ServiceName + " " + _se.ErrorCode + " " + _se.ErrorMessage;
                    _isException = true;
                }
            }
            catch (Exception ex)
            {
                _result = _ServiceName + " " + ex.Message;
                _isException = true;
            }
            finally
            {
                CloseChannel();
            }

            if (_isException)
                throw new Exception(_result);

            return _result;
        }


        #region Data Transfer Objects (DTO)
        /// <summary>
        /// Static helpers nested in the handler so they can read its private static credential
        /// fields. The handler's own operations use none of these members.
        /// </summary>
        public static class SessionManager
        {
            /// <summary>
            /// This code will appear if a transaction fault occurs due to a parameter
            /// error.
            /// </summary>
            public static string TransactionError
            {
                // Returns a fixed code string that callers can compare with an error code from the
                // service.
                get { return "DIME0000.0004"; }
            }

            /// <summary>
            /// Constants
            /// </summary>
            public static class Constants
            {
                /// <summary>
                /// Endpoint configuration names. NotSpecified is null, so callers must not rely on
                /// it being an empty string.
                /// </summary>
                public static string NotSpecified = null;
                public static string BasicText = "DimeService.BasicHttpText.EndPoint";
                public static string BasicMtom = "DimeService.BasicHttpMtom.EndPoint";
                public static string WsText = "DimeService.WsHttpText.EndPoint";
                public static string WsMtom = "DimeService.WsHttpMtom.EndPoint";
                public static string DefaultEndPoint = "DimeService.BasicHttpText.EndPoint";
            }

            /// <summary>
            /// Relevant environment settings for creating a hashed transaction for DalteBex.
            /// </summary>
            public class SessionParameters
            {
                /// <summary>
                /// Public fields filled only by the constructor.
                /// </summary>
                public string SiteId = String.Empty;
                public string UserName = String.Empty;
                public string Password = String.Empty;

                /// <summary>
                /// Stores the three values as given, with no check for null or empty input.
                /// </summary>
                public SessionParameters(string siteId, string userName, string password)
                {
                    this.SiteId = siteId;
                    this.UserName = userName;
                    this.Password = password;
                }
            }

            /// <summary>
            /// We could do a trick here by setting <see cref="DefaultSite"/> to DalteBex.
            /// </summary>
            public static SessionParameters DefaultSite = DimeSite.DalteBex;

            /// <summary>
            /// The static field below is initialized the first time DimeSite is touched. Reading
            /// DefaultSite also touches it, because DefaultSite's initializer reads
            /// DimeSite.DalteBex.
            /// </summary>
            public static class DimeSite
            {
                /// <summary>
                /// Captures the handler's static _SiteID, _UserID and _Password as they are at that
                /// moment. Later constructors do not update this object, and a null _SiteID makes
                /// ToString throw during type initialization.
                /// </summary>
                public static SessionParameters DalteBex = new SessionParameters(_SiteID.ToString(), _UserID, _Password);
            }

            /// <summary>
            /// Two ways to build a hashed identity contract: a random token per transaction, or a
            /// token obtained from the server through a session.
            /// </summary>
            public static class Security
            {
                /// <summary>
                /// Builds the identity in the same way as Initialize, but from a SessionParameters
                /// object and into a new contract.
                /// </summary>
                public static class Transaction
                {
                    /// <summary>
                    /// Transaction hash example
                    /// </summary>
                    /// <param name="sessionParameters"></param>
                    /// <param name="client"></param>
                    /// <returns></returns>
                    public static DimeServiceIdentityContract Hashed(SessionParameters sessionParameters, DimeClient client)
                    {
                        // Assigned in the first statement of the try block, so after a later
                        // failure the caller still gets a contract, possibly with the plain
                        // password and no token.
                        DimeServiceIdentityContract result = null;

                        try
                        {
                            // Transaction-based mode with SHA-512 means each call carries its own
                            // token and the hash made from it.
                            result = new DimeServiceIdentityContract();
                            result.ServiceIdentityMode = ServiceIdentityMode.TransactionBased;
                            result.PasswordMode = PasswordMode.Hashed;
                            result.PasswordHashAlgorithm = PasswordHashAlgorithm.SHA512;

                            result.SiteId = sessionParameters.SiteId;
                            result.UserName = sessionParameters.UserName;

                            // Holds the plain password only until the HMAC result replaces it a
                            // few lines below.
                            result.Password = sessionParameters.Password;

                            /// The creation of a cryptographically random Token.
                            DESCryptoServiceProvider des = new DESCryptoServiceProvider();
                            // Produces 8 random key bytes, which become a 12-character Base64
                            // token.
                            des.KeySize = 64;
                            des.GenerateKey();
                            // The same token value is sent to the service and used as the HMAC key
                            // below.
                            result.Token = Convert.ToBase64String(des.Key);

                            /// This is where we create the hashed password.
                            HMACSHA512 hmac = new HMACSHA512(Convert.FromBase64String(result.Token));
                            // HMAC-SHA512 over the ASCII bytes of the password, keyed by the
                            // decoded token. Its Base64 form is 88 characters.
                            byte[] hash = hmac.ComputeHash(System.Text.Encoding.ASCII.GetBytes(result.Password));
                            result.Password = Convert.ToBase64String(hash);

                        }
                        catch (Exception e)
                        {
                            // Exceptions are written to the console and not rethrown, so callers
                            // must check the returned contract's fields themselves.
                            Console.WriteLine("Exception: {0}", e.Message);
                        }

                        // Returns the contract whether or not hashing completed.
                        return result;
                    }


                }

                /// <summary>
                /// Builds a session-based identity. The server supplies the token that keys the
                /// password hash, and the identity is then authenticated against that session.
                /// </summary>
                public static class Session
                {
                    /// <summary>
                    /// Session hash example
                    /// </summary>
                    /// <param name="sessionParameters"></param>
                    /// <param name="client"></param>
                    /// <returns></returns>
                    public static DimeServiceIdentityContract Hashed(SessionParameters sessionParameters, DimeClient client)
                    {
                        // Stays null only if building the contract itself fails. A failed
                        // StartSession returns the contract without site, user or hashed password.
                        DimeServiceIdentityContract result = null;

                        try
                        {
                            // Session-based mode tells the server that the token comes from
                            // StartSession, not from a random value made on the client.
                            result = new DimeServiceIdentityContract();
                            result.ServiceIdentityMode = ServiceIdentityMode.SessionBased;
                            result.PasswordMode = PasswordMode.Hashed;

                            /// In the example, we use MD5 for the creation of the hashed password.
                            /// This code could be altered for SHA512 hashing using the method HMACSHA512.
                            result.PasswordHashAlgorithm = PasswordHashAlgorithm.MD5;


                            // Filled by StartSession and then by AuthenticateUser. The failure
                            // message printed below comes from the AuthenticateUser call.
                            DimeServiceErrorContract error = null;

                            // StartSession takes the contract by ref, so result may be replaced by
                            // the server's copy. The Token read below comes from that copy.
                            if (client.StartSession(ref result, out error))
                            {
                                // Site and user are set after StartSession, so any values
                                // StartSession put in these fields are overwritten.
                                result.SiteId = sessionParameters.SiteId;
                                result.UserName = sessionParameters.UserName;

                                // Note that here, the server token is used instead of a cryptographically random name.
                                HMACMD5 hmac = new HMACMD5(Convert.FromBase64String(result.Token));
                                // Hashes the plain password from sessionParameters with HMAC-MD5
                                // keyed by the server token. MD5 output is 16 bytes, giving a
                                // 24-character Base64 string.
                                byte[] hash = hmac.ComputeHash(System.Text.Encoding.ASCII.GetBytes(sessionParameters.Password));
                                result.Password = Convert.ToBase64String(hash);

                                /// WARNING!!! - If you try this code, you must ensure that client.EndSession() is
                                /// called or ensure that this field(Preserve = false). Otherwise, a session controller
                                /// will persist with your site, consuming server and network resources similar to that
                                /// of memory leaks.
                                result.Preserve = false;
                                // AuthenticateUser also takes the contract by ref, so the returned
                                // result reflects any changes the server made during
                                // authentication.
                                if (client.AuthenticateUser(ref result, out error))
                                {
                                    Console.WriteLine("Authentication was successful.");
                                }

                                else
                                {
                                    // Reads error.ErrorMessage directly, so this line expects the
                                    // server to fill the error contract whenever authentication
                                    // fails.
                                    Console.WriteLine("Authentication failed: {0}", error.ErrorMessage);
                                }
                            }
                        }
                        catch (Exception e)
                        {
                            // As in the transaction version, exceptions are only printed, and the
                            // partly filled contract is still returned.
                            Console.WriteLine("Exception: {0}", e.Message);
                        }

                        // The caller gets the contract in whatever state it reached:
                        // authenticated, not yet authenticated, or only partly built.
                        return result;
                    }

                }
            }

        }
        #endregion



    }
}
