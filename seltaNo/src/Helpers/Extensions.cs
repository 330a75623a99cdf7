/*
 * Converts between the service's request and response types and the flat, bracket-keyed parameter
 * dictionaries and DTOs used by the shipment REST service, and handles the label image after a
 * purchase. For an outgoing request, a ToDto overload first stores the request and service in the
 * per-thread fields and then fills one dictionary through the Set and Init helpers; customs info
 * is created through the service while this happens. For an incoming shipment, the FromDto
 * overloads map the rates, pick the cheapest allowed rate or throw a descriptive exception, and
 * split the fees. After a purchase, GetDownloadPath checks the label folder before the label is
 * downloaded, and CutLabel trims an 18x4 inch label to 6x4 and saves it there.
 */
using NLog;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using seltaNo.Models;
using seltaNo.Service;
using wbXMLRequest;

namespace seltaNo.Helpers
{
    /// <summary>
    /// Every member is static; the only shared state is the logger and the two per-thread fields
    /// below.
    /// </summary>
    public static class Extensions
    {
        static Logger logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Per-thread state: both ToDto overloads store the request and the REST service here, and
        /// InitExtraServicesList and GetObjectId read them back. Those two methods only work after
        /// one of the ToDto overloads has set these fields for the current request.
        /// </summary>
        [ThreadStatic]
        static PriceEPRequestType priceReq = null;
        [ThreadStatic]
        static IRestService restService = null;

        /// <summary>
        /// A null value gives the text "n/a" instead of throwing; otherwise the value is formatted
        /// with the given pattern.
        /// </summary>
        public static String ToString(this DateTime? dt, String format)
        {
            if (dt != null)
            {
                return dt.Value.ToString(format);
            }
            else return "n/a";
        }

        /// <summary>
        /// Only orders 1 to 3 are accepted; any other order adds nothing. The two values are joined
        /// with "|" when both are set, so ref "A" and st "B" with order 2 add "A|B" under
        /// shipment[options][print_custom_2]. If both are null or empty, nothing is added.
        /// Dictionary.Add throws when the same order is added twice to one dictionary.
        /// </summary>
        public static void InitOption(Int32 order, string customValueRef, string customValueSt, Dictionary<string, object> createParam)
        {
            if (order >= 1 && order <= 3)
            {
                var refCode = string.Format("print_custom_{0}", order);
                var value = String.Empty;

                if (!String.IsNullOrEmpty(customValueRef))
                {
                    value = customValueRef;
                }
                if (!String.IsNullOrEmpty(customValueSt))
                {
                    value = String.IsNullOrEmpty(value) ? customValueSt : value + "|" + customValueSt;
                }
                if (!String.IsNullOrEmpty(value))
                {
                    createParam.Add("shipment[options]["+ refCode + "]", value);
                }
            }
        }

        /// <summary>
        /// Builds an Address from the trimmed source fields and copies every pair that
        /// CreateAddressDic produces under the "address" prefix into a new dictionary. Phone and
        /// email are passed as they are, without trimming.
        /// </summary>
        public static Dictionary<string, object> CreateAddressParams(this AddressTypeEP source)
        {
            var addParams = new Dictionary<string, object>();
            foreach (var adr in new Address
            {
                FirstName = source.FirstName?.Trim(),
                LastOrFullName = source.LastName?.Trim(),
                CompanyName = source.CompanyName?.Trim(),
                AddressLine1 = source.Line1?.Trim(),
                AddressLine2 = source.Line2?.Trim(),
                City = source.City?.Trim(),
                State = source.State?.Trim(),
                Zip = source.PostalCode?.Trim(),
                Country = source.CountryCode?.Trim(),
                PhoneNumber = source.PhoneNumber,
                EMailAddress = source.Email

            }.CreateAddressDic("address"))
            {
                addParams.Add(adr.Key, adr.Value);
            }

            return addParams;
        }

        /// <summary>
        /// The address type is written onto the Address before GetEPParamsUrl is called. Each
        /// returned pair is copied into the shared dictionary, and Add throws if a key is already
        /// present.
        /// </summary>
        private static void InitAddressParams(Address address, Dictionary<string, object> createParam, Int32 addressType)
        {           
            address.AddressType = addressType;

            foreach (var adr in address.GetEPParamsUrl())
            {
                createParam.Add(adr.Key, adr.Value);
            }
        }

        /// <summary>
        /// True when the state is AA, AE or AP. Otherwise, the first three characters of the zip
        /// are parsed as a number and tested against 090-099, 962-966 and 340. For example, zip
        /// "09021" gives 90 and returns true, and "96301" gives 963 and returns true. A zip shorter
        /// than three characters, a null zip or non-numeric leading characters leave the result
        /// false.
        /// </summary>
        public static bool IsAddressApoFpoDpo(Address address)
        {
            bool rez = ((address.State == "AA") ||
                        (address.State == "AE") ||
                        (address.State == "AP"));
            if (!rez && (address.Zip?.Length ?? -1) >= 3)
            {
                int zip = -1;
                if (Int32.TryParse(address.Zip.Substring(0, 3), out zip))
                {
                    rez = (zip >= 090 && zip <= 099);
                    rez = rez || (zip >= 962 && zip <= 966);
                    rez = rez || (zip == 340);
                }
            }
            return rez;
        }

        /// <summary>
        /// Reads priceReq from the per-thread field, so a ToDto overload must run first on the same
        /// thread. Each recognised service adds its own option key. Exceptions are logged rather
        /// than rethrown, so the caller continues with whatever keys were already added.
        /// </summary>
        public static void InitExtraServicesList(Dictionary<string, object> createParam)
        {
            try
            {
                // A request with no ExtraServices element adds no options.
                if (priceReq.UspsPrice.ExtraServices == null)
                {
                    return;
                }
                // Each name is parsed on its own, ignoring case. A name that cannot be parsed is
                // logged and skipped, so the other services are still added.
                var serviceList = new List<ExtraServices>();
                foreach (var item in priceReq.UspsPrice.ExtraServices.Service)
                {
                    if (Enum.TryParse(item, true, out ExtraServices parsed))
                        serviceList.Add(parsed);
                    else
                        logger.Debug($"Not supported value: {item}");
                }

                foreach (var service in serviceList)
                {
                    // The signature variants all write the same delivery_confirmation key. Because
                    // Add throws on a repeated key, a second signature service raises an exception
                    // that the catch below logs. Keys added before that point stay in the
                    // dictionary.
                    switch (service)
                    {
                        case ExtraServices.Certified:
                            createParam.Add("shipment[options][certified_mail]", true);
                            break;
                        case ExtraServices.SignatureConfirmation:
                            createParam.Add("shipment[options][delivery_confirmation]", "SIGNATURE");
                            break;
                        case ExtraServices.Insurance:
                            // Insurance only adds an amount when InsuranceValue is above zero;
                            // otherwise the service adds no key at all.
                            if (priceReq.UspsPrice.InsuranceValue > 0)
                            {
                                createParam.Add("shipment[options][carrier_insurance_amount]", priceReq.UspsPrice.InsuranceValue.ToString());
                            }
                            break;
                        case ExtraServices.Registered:
                            createParam.Add("shipment[options][registered_mail]", true);
                            break;
                        case ExtraServices.ReturnReceiptElectronic:
                            createParam.Add("shipment[options][return_receipt]", true);
                            break;
                        case ExtraServices.AdultSignature:
                            createParam.Add("shipment[options][delivery_confirmation]", "ADULT_SIGNATURE");
                            break;
                        case ExtraServices.SignatureRestricted:
                            createParam.Add("shipment[options][delivery_confirmation]", "SIGNATURE_RESTRICTED");
                            break;
                        case ExtraServices.AdultSignatureRestricted:
                            createParam.Add("shipment[options][delivery_confirmation]", "ADULT_SIGNATURE_RESTRICTED");
                            break;
                        case ExtraServices.IndirectSignature:
                            createParam.Add("shipment[options][delivery_confirmation]", "INDIRECT_SIGNATURE");
                            break;
                        case ExtraServices.AdditionalHandling:                            
                            createParam.Add("shipment[options][additional_handling]", true);
                            break;
                        case ExtraServices.DryIce:
                            createParam.Add("shipment[options][dry_ice]", true);
                            // dry_ice is always set for this service, but the weight key is added
                            // only for a positive DryIceWeight.
                            if (priceReq.UspsPrice.DryIceWeight > 0)
                            {
                                createParam.Add("shipment[options][dry_ice_weight]", priceReq.UspsPrice.DryIceWeight.ToString());
                            }
                            break;
                        case ExtraServices.Alcohol:
                            createParam.Add("shipment[options][alcohol]", true);
                            break;
                        case ExtraServices.SaturdayDelivery:
                            createParam.Add("shipment[options][saturday_delivery]", true);
                            break;
                        default:
                            logger.Debug($"Not supported value: {service}");
                            break;
                    }
                }
            }
            catch (Exception exc)
            {
				string msg = $"Can not parse ExtraServices: {priceReq.UspsPrice.ExtraServices.Service}";
				logger.ErrorException(msg, exc);
            }
        }

        /// <summary>
        /// The request and the service must be stored in the per-thread fields before
        /// InitExtraServicesList and GetObjectId run, because both read them. The to-address is
        /// converted first because its IsInternational flag decides whether customs info is
        /// created. The order of the other steps only affects the order of dictionary keys.
        /// </summary>
        public static Dictionary<string, object> ToDto(this CreateShipmentType source, IRestService service)
        {
            priceReq = source.PriceRequest;
            restService = service;
            var createParam = new Dictionary<string, object>();
            createParam.Add("shipment[parcel][predefined_package]", priceReq.UspsPrice.Shape);
            SetShippingDate(priceReq.PostmarkDate, createParam);
            InitExtraServicesList(createParam);
            var toAddress = ToDto(priceReq.ToAddress, createParam, (Int32)AddressType.To);
            ToDto(priceReq.FromAddress, createParam, (Int32)AddressType.From);

            SetWeight(priceReq.Weight, priceReq.WeightUnit, createParam);
            SetDimension(priceReq.Dimensions, priceReq.DimensionsUnit, createParam);
            // Customs info is created through the REST service only for international
            // destinations. The returned id, or an empty string when the form has no items, is
            // added as shipment[customs_info][id].
            if (toAddress.IsInternational)
            {
                var customInfoId = GetObjectId(priceReq.CustomsForm);
                createParam.Add("shipment[customs_info][id]", customInfoId);
            }

            // Keys are collected into a list first because removing entries while enumerating the
            // dictionary itself would throw. Every parameter whose value is null is dropped, so
            // absent shape, option or customs values never reach the request.
            foreach (var nv in createParam.Where(p => p.Value == null).Select(p => p.Key).ToList())
            {
                createParam.Remove(nv);
            }

            return createParam;
        }

        /// <summary>
        /// Does the same work as the CreateShipmentType overload, but reads the values straight
        /// from the price request.
        /// </summary>
        public static Dictionary<string, object> ToDto(this PriceEPRequestType source, IRestService service)
        {
            priceReq = source;
            restService = service;
            var createParam = new Dictionary<string, object>();
            createParam.Add("shipment[parcel][predefined_package]", source.UspsPrice.Shape);
            SetShippingDate(source.PostmarkDate, createParam);
            InitExtraServicesList(createParam);
            var toAddress = ToDto(priceReq.ToAddress, createParam, (Int32)AddressType.To);
            ToDto(priceReq.FromAddress, createParam, (Int32)AddressType.From);

            SetWeight(source.Weight, source.WeightUnit, createParam);
            SetDimension(source.Dimensions, source.DimensionsUnit, createParam);
            if (toAddress.IsInternational)
            {
                var customInfoId = GetObjectId(source.CustomsForm);
                createParam.Add("shipment[customs_info][id]", customInfoId);
            }

            foreach (var nv in createParam.Where(p => p.Value == null).Select(p => p.Key).ToList())
            {
                createParam.Remove(nv);
            }

            return createParam;
        }

        /// <summary>
        /// Trims each text field into a new Address, marks it, writes its parameters into the
        /// shared dictionary under the given address type, and returns it so the caller can read
        /// IsInternational.
        /// </summary>
        public static Address ToDto(this AddressTypeEP source, Dictionary<string, object> createParam, Int32 addressType)
        {
            var addr = new Address
            {
                FirstName = source.FirstName?.Trim(),
                LastOrFullName = source.LastName?.Trim(),
                CompanyName = source.CompanyName?.Trim(),
                AddressLine1 = source.Line1?.Trim(),
                AddressLine2 = source.Line2?.Trim(),
                City = source.City?.Trim(),
                State = source.State?.Trim(),
                Zip = source.PostalCode?.Trim(),
                Country = source.CountryCode?.Trim(),
                PhoneNumber = source.PhoneNumber,
                EMailAddress = source.Email
            };
            // The country is compared with "US" ignoring case, so "us" is domestic. A null or
            // empty country, or any other code such as "CA", counts as international.
            addr.IsInternational = !String.Equals(addr.Country, "US", StringComparison.InvariantCultureIgnoreCase);
            InitAddressParams(addr, createParam, addressType);
            return addr;
        }

        /// <summary>
        /// Maps a service address back to the response type. The name fills both FirstName and
        /// Name, while MiddleName and Sms are always empty strings.
        /// </summary>
        public static AddressTypeEP FromDto(this Address source)
        {

            var rez = new AddressTypeEP
            {
                EPAddressID = source.id?.Trim(),
                FirstName = source.name?.Trim(),
                CompanyName = source.company?.Trim(),
                Line1 = source.street1?.Trim(),
                Line2 = source.street2?.Trim(),
                City = source.city?.Trim(),
                State = source.state?.Trim(),
                PostalCode = source.zip?.Trim(),
                CountryCode = source.country?.Trim(),
                PhoneNumber = source.phone?.Trim(),
                Email = source.email?.Trim(),
                CarrierFacility = source.carrier_facility?.Trim(),
                FederalTaxID = source.federal_tax_id?.Trim(),
                Name = source.name?.Trim(),
                Residential = source.residential,
                MiddleName = "",
                Sms = "",
                StateTaxID = source.state_tax_id?.Trim()
            };
            // Verification data is copied only when the service returned it. Each delivery error
            // becomes a FieldErrorType, and details are copied only when present.
            if (source.verifications != null)
            {
                var verificationType = rez.Verifications = new AddressTypeEP.VerificationsLocalType();
                if (source.verifications.delivery != null)
                {
                    //Delivery
                    var delivery = source.verifications.delivery;
                    verificationType.Delivery = new wbXMLRequest.Verification
                    {
                        Success = delivery.success
                    };
                    if (delivery.errors.Any())
                    {
                        var errors = verificationType.Delivery.Errors = new wbXMLRequest.Verification.ErrorsLocalType();
                        errors.Error = new List<FieldErrorType>();
                        foreach (var err in delivery.errors)
                        {
                            var errors1 = new FieldErrorType
                            {
                                Field = err.field,
                                Message = err.message
                            };
                            errors.Error.Add(errors1);
                        }
                    }
                    if (delivery.details != null)
                    {
                        verificationType.Delivery.Details = new wbXMLRequest.Verification.DetailsLocalType
                        {
                            latitude = delivery.details.latitude,
                            longitude = delivery.details.longitude,
                            time_zone = delivery.details.time_zone
                        };
                    }
                }

                // When a zip4 result exists, its success value is written over the
                // Delivery.Success taken from the delivery result.
                if (source.verifications.zip4 != null)
                {
                    //Zip4
                    var zip4 = source.verifications.zip4;
                    verificationType.Delivery.Success = zip4.success;
                }
            }

            return rez;
        }

        /// <summary>
        /// Builds the purchase response from a bought shipment. The remote label URL is the image
        /// path until a local copy has been saved.
        /// </summary>
        public static ShipmentEPResponseType FromDtoBuy(this Shipment source, ShipmentLabelType request)
        {
            var rez = new ShipmentEPResponseType
            {
                ImagePath = new Uri(source.postage_label.label_url)
            };
            rez.Shipment = new ShipmentEPType
            {
                ToAddressID = source.to_address.id,
                FromAddressID = source.from_address.id,
                EPSubCarrierID = source.selected_rate.carrier_account_id,
                RateID = source.selected_rate.id,
                ShipmentID = source.id,
                SelectedRate = source.selected_rate.FromDto()
            };
            rez.TrackingNumber = source.tracking_code;
            rez.PostmarkDate = source.postage_label.label_date.ToString("O");
            rez.Zone = source.usps_zone;
            var shipmentRate = rez;

            // Postage starts as selected_rate.rate parsed as a number. A null rate counts as "0",
            // and unparsable text also leaves 0.
            Double.TryParse(source.selected_rate.rate ?? "0", out double d);
            shipmentRate.PostageAmount = d;
            var fees = source.fees;
            // A PostageFee entry, when present, replaces the parsed postage and is removed from
            // the shipment's own fee list. That removal keeps it out of the fees total below.
            var feePostage = fees.FirstOrDefault(p => p.type == "PostageFee");
            if (feePostage != null && fees.Remove(feePostage))
            {
                shipmentRate.PostageAmount = feePostage.amount;
            }
            // Each remaining fee is listed as "type amount" joined by "; ", added to FeeAmt and
            // copied into the response. For fees LabelFee 0.01 and InsuranceFee 1.00, the list
            // reads "LabelFee $0.01; InsuranceFee $1.00" in a US culture, because :C uses the
            // current culture. FeeAmt grows by 1.01 on top of whatever it already held.
            if (fees.Any())
            {
                var fee = fees.FirstOrDefault();
                var sb = new StringBuilder();
                sb.AppendFormat($"{fee.type} {fee.amount:C}");
                source.FeeAmt += fee.amount;
                rez.Fees = new ShipmentEPResponseType.FeesLocalType();
                rez.Fees.Fee.Add(fee.FromDto());
                foreach (var sFee in fees.Skip(1))
                {
                    sb.AppendFormat($"; {sFee.type} {sFee.amount:C}");
                    source.FeeAmt += sFee.amount;
                    rez.Fees.Fee.Add(sFee.FromDto());
                }
                source.FeesD = sb.ToString();
                rez.FeesAmount = source.FeeAmt;
            }

            // Zone stays unchanged when usps_zone is not a whole number.
            if (Int32.TryParse(source.usps_zone, out Int32 zoneInt))
            {
                source.Zone = zoneInt;
            }

            source.EPSubCarrierID = source.selected_rate.carrier_account_id;
            String pathToLabelImage = source.postage_label.label_url;
            source.ImageResolution = source.postage_label.label_resolution;
            source.ImageFormat = ImageFormats.png.ToString().ToLower();

            // The label is downloaded only when the target folder check passes. A download failure
            // is not caught here and propagates to the caller.
            var pathInfo = Extensions.GetDownloadPath(source.tracking_code, request.ImagePath.OriginalString, source.ImageFormat);
            if (pathInfo.Item1)
            {
                using (var wc = new WebClient())
                {
                    source.LabelData = wc.DownloadData(pathToLabelImage);
                }

                // If cutting or saving fails, the error is logged, LabelData keeps the downloaded
                // bytes, and ImagePath still points at the remote URL.
                try
                {
                    source.LabelData = Extensions.CutLabel18x4to6x4(source.LabelData, request.ImageResolution, pathInfo.Item2);
                    rez.ImagePath = new Uri(pathInfo.Item2);
                }
                catch (Exception e)
                {
                    logger.Error("[CutLabel18x4to6x4] method failed", e);
                }
            }
            return rez;
        }
        /// <summary>
        /// Follows the same steps as FromDtoBuy, including the PostageFee handling, the fee list
        /// and the label download. Only the request type that supplies the image folder and
        /// resolution differs.
        /// </summary>
        public static ShipmentEPResponseType FromDtoShipment(this Shipment source, CreateShipmentType request)
        {
            var rez = new ShipmentEPResponseType
            {
                ImagePath = new Uri(source.postage_label.label_url)
            };
            rez.Shipment = new ShipmentEPType
            {
                ToAddressID = source.to_address.id,
                FromAddressID = source.from_address.id,
                EPSubCarrierID = source.selected_rate.carrier_account_id,
                RateID = source.selected_rate.id,
                ShipmentID = source.id,
                SelectedRate = source.selected_rate.FromDto()
            };
            rez.TrackingNumber = source.tracking_code;
            rez.PostmarkDate = source.postage_label.label_date.ToString("O");
            rez.Zone = source.usps_zone;
            var shipmentRate = rez;

            Double.TryParse(source.selected_rate.rate ?? "0", out double d);
            shipmentRate.PostageAmount = d;
            var fees = source.fees;
            var feePostage = fees.FirstOrDefault(p => p.type == "PostageFee");
            if (feePostage != null && fees.Remove(feePostage))
            {
                shipmentRate.PostageAmount = feePostage.amount;
            }
            if (fees.Any())
            {
                var fee = fees.FirstOrDefault();
                var sb = new StringBuilder();
                sb.AppendFormat($"{fee.type} {fee.amount:C}");
                source.FeeAmt += fee.amount;
                rez.Fees = new ShipmentEPResponseType.FeesLocalType();
                rez.Fees.Fee.Add(fee.FromDto());
                foreach (var sFee in fees.Skip(1))
                {
                    sb.AppendFormat($"; {sFee.type} {sFee.amount:C}");
                    source.FeeAmt += sFee.amount;
                    rez.Fees.Fee.Add(sFee.FromDto());
                }
                source.FeesD = sb.ToString();
                rez.FeesAmount = source.FeeAmt;
            }

            if (Int32.TryParse(source.usps_zone, out Int32 zoneInt))
            {
                source.Zone = zoneInt;
            }

            source.EPSubCarrierID = source.selected_rate.carrier_account_id;
            String pathToLabelImage = source.postage_label.label_url;
            source.ImageResolution = source.postage_label.label_resolution;
            source.ImageFormat = ImageFormats.png.ToString().ToLower();

            var pathInfo = GetDownloadPath(source.tracking_code, request.ImagePath.OriginalString, source.ImageFormat);
            if (pathInfo.Item1)
            {
                using (var wc = new WebClient())
                {
                    source.LabelData = wc.DownloadData(pathToLabelImage);
                }

                try
                {
                    source.LabelData = Extensions.CutLabel18x4to6x4(source.LabelData, request.ImageResolution, pathInfo.Item2);
                    rez.ImagePath = new Uri(pathInfo.Item2);
                }
                catch (Exception e)
                {
                    logger.Error("[CutLabel18x4to6x4] method failed", e);
                }
            }
            return rez;
        }
        /// <summary>
        /// CheckApiErrorMessage runs first, so a carrier message for a single requested carrier
        /// throws before any rates are read. Every returned rate is listed in the response, but
        /// only the filtered ones can be selected.
        /// </summary>
        public static PriceEPResponseType FromDto(this Shipment source, CreateShipmentType createShipmentRequest)
        {
            var priceRequest = createShipmentRequest.PriceRequest;
            var carrierList = priceRequest.Carriers.Carrier;

            CheckApiErrorMessage(source, carrierList);

            var rez = new PriceEPResponseType
            {
                FeesAmount = source.FeeAmt,
                PostageAmount = source.PostageAmt,
                TotalAmount = source.TotalAmt,
                Shipment = new ShipmentEPType
                {
                    FromAddressID = source.from_address.id,
                    ShipmentID = source.id,
                    ToAddressID = source.to_address.id,
                    Rates = new ShipmentEPType.RatesLocalType
                    {
                        Rate = new List<RatesType>()
                    }
                }
            };
            var ratesTypeList = new List<RatesType>();
            if (source.rates != null && source.rates.Any())
            {
                var priceReqRateList = rez.Shipment.Rates.Rate;
                // Without DeliveryDays, the transit window defaults to 0 through 14 days.
                var deliveryDaysMin = priceRequest.DeliveryDays?.TransitDayMin ?? 0;
                var deliveryDaysMax = priceRequest.DeliveryDays?.TransitDayMax ?? 14;

                foreach (var sourceRate in source.rates)
                {
                    var rateType = sourceRate.FromDto();
                    priceReqRateList.Add(rateType);

                    // A rate whose source delivery_days is null reaches the else branch whatever
                    // IgnoreNullDay is, and is kept when its carrier is listed. A rate with known
                    // days is kept only inside the window and for a listed carrier. With a window
                    // of 1-3 and carriers [USPS], USPS at 2 days for 7.00 and USPS with no days
                    // for 5.00 are kept, while UPS at 2 days is not.
                    if (priceRequest.DeliveryDays?.IgnoreNullDay == true && sourceRate.delivery_days != null)
                    {
                        if (rateType.delivery_days >= deliveryDaysMin && rateType.delivery_days <= deliveryDaysMax && carrierList.Contains(rateType.Carrier))
                        {
                            ratesTypeList.Add(rateType);
                        }
                    }
                    else if (rateType.delivery_days >= deliveryDaysMin && rateType.delivery_days <= deliveryDaysMax || sourceRate.delivery_days == null)
                    {
                        if (carrierList.Contains(rateType.Carrier))
                        {
                            ratesTypeList.Add(rateType);
                        }
                    }
                }
                if (ratesTypeList.Any())
                {
                    // A MailClass narrows the candidates to rates whose service matches ignoring
                    // case. If none match, the fields are cleared, and an error listing every
                    // returned service is logged and thrown.
                    if (!String.IsNullOrEmpty(priceRequest.UspsPrice.MailClass))
                    {
                        ratesTypeList = ratesTypeList.Where(r => r.Service.Equals(priceRequest.UspsPrice.MailClass, StringComparison.InvariantCultureIgnoreCase)).ToList();
                        if (!ratesTypeList.Any())
                        {
                            var servList = String.Join(", ", (source.rates.Select(s => s.service).ToArray()));
                            var mess = "The '" + priceRequest.UspsPrice.MailClass + "' service level (MailClass) you have selected for this '" + String.Join(", ", carrierList.ToArray()) + "' carrier is not available for the shape" + Environment.NewLine +
                                "Can not find rate from returned: " + servList;
                            rez.Shipment.RateID = String.Empty;
                            rez.TotalAmount = 0;
                            rez.Shipment.EPSubCarrierID = "";
                            logger.Error(mess);
                            throw new Exception(mess);
                        }
                    }
                    // The cheapest rate wins. Because the comparison is strict, the earlier rate
                    // is kept on a tie. In the example above, the 5.00 rate is chosen and
                    // TotalAmount becomes 5.00.
                    var selectedRate = ratesTypeList.Count == 1
                        ? ratesTypeList.FirstOrDefault()
                        : ratesTypeList.Aggregate((rateMin, x) => rateMin == null || x.Rate < rateMin.Rate ? x : rateMin);
                    if (selectedRate != null)
                    {
                        rez.Shipment.SelectedRate = selectedRate;
                        rez.Shipment.RateID = selectedRate.RateID;
                        rez.Shipment.EPSubCarrierID = selectedRate.CarrierAccountID;
                        rez.TotalAmount = selectedRate.Rate;
                    }
                    else
                    {
                        //EP cant access to Delivery Date or shipment weight or delivery days
                        var servList = String.Join(", ", (source.rates.Select(s => s.service).ToArray()));
                        var mess = "The service level you have selected for this carrier is not available for the shape, weight or destination ZIP Code" + Environment.NewLine +
                                "Can not find min rate from returned: " + servList;
                        rez.Shipment.RateID = String.Empty;
                        rez.Shipment.EPSubCarrierID = "";
                        rez.TotalAmount = 0;
                        logger.Error(mess);
                        throw new Exception(mess);
                    }
                }
                else
                {
                    // Reached when no returned rate belongs to a requested carrier. The message
                    // names the requested carriers and the distinct carriers that actually came
                    // back.
                    var carrierName = carrierList.Count > 1 ? "the following Carriers: " + String.Join(", ", carrierList) : "'" + carrierList.FirstOrDefault() + "' Carrier only";
                    var servList = String.Join(", ", (source.rates.GroupBy(s => s.carrier).Select(s => s.Key).ToArray()));
                    var mess = "The request allows using " + carrierName + Environment.NewLine +
                        "But for selected Carrier Account a carriers list contains: " + servList;
                    rez.Shipment.RateID = String.Empty;
                    rez.Shipment.EPSubCarrierID = "";
                    rez.TotalAmount = 0;
                    logger.Error(mess);
                    throw new Exception(mess);
                }
            }
            return rez;
        }

        /// <summary>
        /// Same rate filtering and selection as the CreateShipmentType overload, with the delivery
        /// window, carriers and MailClass read directly from the price request. The MailClass error
        /// message here does not name the carrier.
        /// </summary>
        public static PriceEPResponseType FromDto(this Shipment source, PriceEPRequestType priceRequest)
        {
            var carrierList = priceRequest.Carriers.Carrier;

            CheckApiErrorMessage(source, carrierList);

            var rez = new PriceEPResponseType
            {
                FeesAmount = source.FeeAmt,
                PostageAmount = source.PostageAmt,
                TotalAmount = source.TotalAmt,
                Shipment = new ShipmentEPType
                {
                    ShipmentID = source.id,
                    ToAddressID = source.to_address.id,
                    FromAddressID = source.from_address.id,
                    Rates = new ShipmentEPType.RatesLocalType
                    {
                        Rate = new List<RatesType>()
                    }
                }
            };
            var ratesTypeList = new List<RatesType>();
            if (source.rates != null && source.rates.Any())
            {
                var priceReqRateList = rez.Shipment.Rates.Rate;
                var deliveryDaysMin = priceRequest.DeliveryDays?.TransitDayMin ?? 0;
                var deliveryDaysMax = priceRequest.DeliveryDays?.TransitDayMax ?? 14;

                foreach (var sourceRate in source.rates)
                {
                    var rateType = sourceRate.FromDto();
                    priceReqRateList.Add(rateType);

                    if (priceRequest.DeliveryDays?.IgnoreNullDay == true && sourceRate.delivery_days != null)
                    {
                        if (rateType.delivery_days >= deliveryDaysMin && rateType.delivery_days <= deliveryDaysMax && carrierList.Contains(rateType.Carrier))
                        {
                            ratesTypeList.Add(rateType);
                        }
                    }
                    else if (rateType.delivery_days >= deliveryDaysMin && rateType.delivery_days <= deliveryDaysMax || sourceRate.delivery_days == null)
                    {
                        if (carrierList.Contains(rateType.Carrier))
                        {
                            ratesTypeList.Add(rateType);
                        }
                    }
                }
                if (ratesTypeList.Any())
                {
                    if (!String.IsNullOrEmpty(priceRequest.UspsPrice.MailClass))
                    {
                        ratesTypeList = ratesTypeList.Where(r => r.Service.Equals(priceRequest.UspsPrice.MailClass, StringComparison.InvariantCultureIgnoreCase)).ToList();
                        if (!ratesTypeList.Any())
                        {
                            var servList = String.Join(", ", (source.rates.Select(s => s.service).ToArray()));
                            var mess = "The service level (MailClass) you have selected for this carrier is not available for the shape" + Environment.NewLine +
                                "Can not find rate from returned: " + servList;
                            rez.Shipment.RateID = String.Empty;
                            rez.Shipment.EPSubCarrierID = "";
                            rez.TotalAmount = 0;
                            logger.Error(mess);
                            throw new Exception(mess);
                        }
                    }
                    var selectedRate = ratesTypeList.Count == 1
                        ? ratesTypeList.FirstOrDefault()
                        : ratesTypeList.Aggregate((rateMin, x) => rateMin == null || x.Rate < rateMin.Rate ? x : rateMin);
                    if (selectedRate != null)
                    {
                        rez.Shipment.SelectedRate = selectedRate;
                        rez.Shipment.RateID = selectedRate.RateID;
                        rez.Shipment.EPSubCarrierID = selectedRate.CarrierAccountID;
                        rez.TotalAmount = selectedRate.Rate;
                    }
                    else
                    {
                        //EP cant access to Delivery Date or shipment weight or delivery days
                        var servList = String.Join(", ", (source.rates.Select(s => s.service).ToArray()));
                        var mess = "The service level you have selected for this carrier is not available for the shape, weight or destination ZIP Code" + Environment.NewLine +
                                "Can not find min rate from returned: " + servList;
                        rez.Shipment.RateID = String.Empty;
                        rez.Shipment.EPSubCarrierID = "";
                        rez.TotalAmount = 0;
                        logger.Error(mess);
                        throw new Exception(mess);
                    }
                }
                else
                {
                    var carrierName = carrierList.Count > 1 ? "the following Carriers: " + String.Join(", ", carrierList) : "'" + carrierList.FirstOrDefault() + "' Carrier only";
                    var servList = String.Join(", ", (source.rates.GroupBy(s => s.carrier).Select(s => s.Key).ToArray()));
                    var mess = "The request allows using " + carrierName + Environment.NewLine +
                        "But for selected Carrier Account a carriers list contains: " + servList;
                    rez.Shipment.RateID = String.Empty;
                    rez.Shipment.EPSubCarrierID = "";
                    rez.TotalAmount = 0;
                    logger.Error(mess);
                    throw new Exception(mess);
                }
            }
            return rez;
        }

        /// <summary>
        /// Copies totals, address ids and every rate without filtering or selecting one.
        /// </summary>
        public static ShipmentEPResponseType FromDto(this Shipment source)
        {
            var rez = new ShipmentEPResponseType
            {
                FeesAmount = source.FeeAmt,
                PostageAmount = source.PostageAmt,
                TotalAmount = source.TotalAmt,
                Shipment = new ShipmentEPType
                {
                    FromAddressID = source.from_address.id,
                    ShipmentID = source.id,
                    ToAddressID = source.to_address.id,
                    Rates = new ShipmentEPType.RatesLocalType
                    {
                        Rate = new List<RatesType>()
                    }
                }
            };
            if (source.rates != null && source.rates.Any())
            {
                var rates = rez.Shipment.Rates.Rate;
                foreach (var rate in source.rates)
                {
                    var rateType = rate.FromDto();
                    rates.Add(rateType);
                }
            }

            return rez;
        }

        /// <summary>
        /// Keeps a reference to the source item and copies its fields. The weight is converted to
        /// ounces by WeightConverter.
        /// </summary>
        public static CustomsItem ToDto(this CustomsFormType.CustomsItemsLocalType source)
        {
            var item = new CustomsItem();
            item.item = source;
            item.OriginCountry = source.OriginCountryCode;
            item.Quantity = source.Quantity;
            item.HsTariffNumber = source.HsTariffNumber;
            item.Description = source.Description;
            item.ItemValue = source.Value;

            WeightConverter(source, item);

            return item;
        }

        /// <summary>
        /// Returns an empty string without calling the service when the form has no customs items.
        /// Otherwise, it builds customs_info parameters, creates the record through the per-thread
        /// service and returns its id.
        /// </summary>
        static String GetObjectId(CustomsFormType customsForm)
        {
            String rez = String.Empty;
            var param = "customs_info";
            try
            {
                if (!customsForm.CustomsItems.Any())
                {
                    return rez;
                }

                // contents_explanation and restriction_comments are both filled from
                // RestrictionComments, with null turned into an empty string.
                var createInfo = new Dictionary<string, object>
                {
                    { param + "[contents_type]", customsForm.ContentsType },
                    { param + "[contents_explanation]", customsForm.RestrictionComments ?? ""},
                    { param + "[restriction_type]", customsForm.RestrictionType },
                    { param + "[restriction_comments]", customsForm.RestrictionComments ?? "" },
                    { param + "[eel_pfc]", "NOEEI 30.37(a)" }
                };
                // Each item is keyed by its position in the list, so a null item is skipped and
                // leaves a gap. For example, items [a, null, c] produce indices 0 and 2.
                for (int ite = 0; ite < customsForm.CustomsItems.Count; ite++)
                {
                    var customItem = customsForm.CustomsItems[ite];
                    if (customItem == null)
                    {
                        continue;
                    }

                    var cusItemDto = customItem.ToDto();
                    cusItemDto?.ConvertToParam($"{param}[customs_items][{ite}]", createInfo);
                }

                // The non-delivery option comes from the per-thread price request, not from the
                // customs form.
                createInfo.Add(param + "[non_delivery_option]", priceReq.NonDeliveryOption);

                foreach (var nv in createInfo.Where(p => p.Value == null).Select(p => p.Key).ToList())
                {
                    createInfo.Remove(nv);
                }

                var customInfo = restService.CreateCustomInfo(createInfo);
                if (customInfo != null)
                {
                    rez = customInfo.id;
                }
            }
            catch (Exception e)
            {
                var msg = $"Cannot get [{param}] ObjectID";
                logger.ErrorException(msg, e);
                throw new Exception($"{msg} {e.Message}");
            }
            return rez;
        }

        private static FeeEPType FromDto(this Fee source)
        {
            return new FeeEPType
            {
                Amount = source.amount,
                Type = source.type,
                Charged = source.charged,
                Refunded = source.refunded
            };
        }

        /// <summary>
        /// The credentials fields take the first entry's key. For an empty collection,
        /// FirstOrDefault gives a default pair with a null key, so the field becomes an empty
        /// string.
        /// </summary>
        public static CarrierAccountType FromDto(this CarrierAccount source)
        {
            var carAccount = new CarrierAccountType
            {
                CarrierAccountID = source.id,
                AccountType = source.type,
                Description = source.description
            };
            carAccount.Credentials = source?.credentials?.FirstOrDefault().Key ?? "";
            carAccount.TestCredentials = source?.test_credentials?.FirstOrDefault().Key ?? "";
            return carAccount;
        }

        /// <summary>
        /// DateTime.Parse is applied to the three date strings, so a null or unparsable value makes
        /// this conversion throw.
        /// </summary>
        public static Rate ToDto(this RatesType source)
        {
            return new Rate
            {
                id = source.RateID,
                carrier = source.Carrier,
                carrier_account_id = source.CarrierAccountID,
                created_at = DateTime.Parse(source.created_at),
                currency = source.currency,
                delivery_date = DateTime.Parse(source.delivery_date),
                delivery_date_guaranteed = source.delivery_date_guaranteed,
                delivery_days = source.delivery_days,
                est_delivery_days = source.est_delivery_days,
                list_currency = source.list_currency,
                list_rate = source.list_rate,
                mode = source.Mode,
                rate = source.Rate.ToString(),
                service = source.Service,
                retail_currency = source.retail_currency,
                retail_rate = source.retail_rate,
                shipment_id = source.ShipmentID,
                updated_at = DateTime.Parse(source.updated_at)
            };
        }

        /// <summary>
        /// Dates are written as "yyyy-MM-dd HH:mm:ss", which DateTime.Parse in ToDto can read back.
        /// Missing day counts become 0, and a null guarantee becomes false.
        /// </summary>
        public static RatesType FromDto(this Rate source)
        {
            return new RatesType
            {
                RateID = source.id,
                Carrier = source.carrier,
                CarrierAccountID = source.carrier_account_id,
                created_at = source.created_at?.ToString("yyyy-MM-dd HH:mm:ss"),
                currency = source.currency,
                delivery_date = source.delivery_date?.ToString("yyyy-MM-dd HH:mm:ss"),
                delivery_date_guaranteed = source.delivery_date_guaranteed == true,
                delivery_days = source.delivery_days.GetValueOrDefault(),
                est_delivery_days = source.est_delivery_days.GetValueOrDefault(),
                list_currency = source.list_currency,
                list_rate = source.list_rate,
                Mode = source.mode,
                Rate = source.RateDouble(),
                Service = source.service,
                retail_currency = source.retail_currency,
                retail_rate = source.retail_rate,
                ShipmentID = source.shipment_id,
                updated_at = source.updated_at?.ToString("yyyy-MM-dd HH:mm:ss")
            };
        }

        /// <summary>
        /// Only applies when exactly one carrier is requested. Any message from that carrier makes
        /// the rate lookup fail with the first such message. With two or more carriers, messages
        /// are not checked at all.
        /// </summary>
        static void CheckApiErrorMessage(Shipment source, IList<string> carrierList)
        {
            if (carrierList.Count == 1)
            {
                var carAcc = carrierList.FirstOrDefault();
                if (source.messages.Any(c => c.carrier == carAcc))
                {
                    var message = source.messages.Where(c => c.carrier == carAcc).Select(c => c.message);
                    var mess = "The requirements allows using '" + carAcc + "' Carrier only" + Environment.NewLine +
                        "But for selected Carrier Account the EP server returns: " + (message != null ? message.FirstOrDefault() : null);
                    logger.Error(mess);
                    throw new Exception(mess);
                }
            }
        }

        /// <summary>
        /// Returns (true, full file path) when the label file can be written, otherwise (false,
        /// reason). For tracking "9400", folder "C:\labels" and format "png", the path is
        /// "C:\labels\9400.png". A tracking value such as "..\x" resolves outside the folder and
        /// gives "Invalid file name".
        /// </summary>
        public static Tuple<bool, string> GetDownloadPath(string trackingNumber, string path, string format)
        {
            if (String.IsNullOrEmpty(trackingNumber) || String.IsNullOrEmpty(path) || String.IsNullOrEmpty(format))
            {
                return new Tuple<bool, string>(false, "Empty parameters");
            }

            var fullPath = Path.Combine(path, trackingNumber + "." + format);

            if (!IsInsideFolder(path, fullPath))
            {
                return new Tuple<bool, string>(false, "Invalid file name");
            }

            // Write access is probed by creating the file and deleting it again. As a side effect,
            // an existing file with the same name is truncated and then removed. Permission and IO
            // errors are logged and returned as a failure instead of thrown.
            try
            {
                FileStream fs = File.Create(Path.Combine(path, trackingNumber + "." + format));
                fs.Close();

                if (!File.Exists(fullPath))
                {
                    var fs1 = File.Create(fullPath);
                    fs1.Close();
                }

                File.Delete(fullPath);
            }
            catch (UnauthorizedAccessException uex)
            {
                logger.ErrorException("Write Permission error", uex);
                return new Tuple<bool, string>(false, uex.Message);
            }
            catch (IOException ioex)
            {
                logger.ErrorException("Write error", ioex);
                return new Tuple<bool, string>(false, ioex.Message);
            }

            return new Tuple<bool, string>(true, fullPath);
        }

        /// <summary>
        /// A separator is appended to the folder before the prefix test so that "C:\labels2\x" does
        /// not count as inside "C:\labels". The comparison ignores case.
        /// </summary>
        private static bool IsInsideFolder(string folder, string filePath)
        {
            var baseFull = Path.GetFullPath(folder);
            if (!baseFull.EndsWith(Path.DirectorySeparatorChar.ToString()) && !baseFull.EndsWith(Path.AltDirectorySeparatorChar.ToString()))
            {
                baseFull += Path.DirectorySeparatorChar;
            }
            return Path.GetFullPath(filePath).StartsWith(baseFull, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Decodes the bytes and cuts the label when it is 18x4 inches. The result is saved as PNG
        /// both to the given path and into the returned byte array.
        /// </summary>
        public static Byte[] CutLabel18x4to6x4(Byte[] sourceImage, Int32 dpi, String fullPath)
        {
            Image imgDestination = null;
            using (var ms = new MemoryStream(sourceImage))
            {
                imgDestination = Extensions.CutLabel18x4to6x4(Image.FromStream(ms), dpi);
            }

            using (var msOut = new MemoryStream())
            {
                imgDestination.Save(msOut, ImageFormat.Png);
                imgDestination.Save(fullPath, ImageFormat.Png);
                return msOut.ToArray();
            }
        }
        /// <summary>
        /// The size in inches is pixels divided by dpi. Only an image exactly 18 inches wide and 4
        /// inches high is cut. At 203 dpi, 3654x812 pixels gives 18 and 4, so it is cut. Any other
        /// size is returned as the same image.
        /// </summary>
        public static Image CutLabel18x4to6x4(Image sourceImage, Int32 dpi)
        {
            var lw = sourceImage.Height / (Single)dpi;
            var lh = sourceImage.Width / (Single)dpi;

            if (lh == 18 && lw == 4)
            {
                return CutLabel(sourceImage, dpi, 0);
            }
            else
            {
                return sourceImage;
            }
        }
        /// <summary>
        /// Works on a copy set to the given dpi and turns a portrait image to landscape. Width is
        /// taken from the pixel height in whole inches, and Height from the pixel width, because
        /// the division is integer division. For a 3654x812 copy at 203 dpi, Width is 4 and Height
        /// is 18.
        /// </summary>
        public static Image CutLabel(Image sourceImage, Int32 dpi, Int32 imageIndex = 0)
        {
            var imgSource = new Bitmap(sourceImage);
            imgSource.SetResolution(dpi, dpi);
            if (imgSource.Height > imgSource.Width)
            {
                imgSource.RotateFlip(RotateFlipType.Rotate90FlipNone);
            }
            var Width = imgSource.Height / dpi;
            var Height = imgSource.Width / dpi;

            // If the inch sizes are not multiples of 4 and 6, the copy is turned once more. If
            // that also fails, it is replaced by a fresh unrotated copy, while the Width and
            // Height values from the second try are kept.
            if (Width % 4 != 0 || Height % 6 != 0)
            {
                //Try rotate 90 right
                imgSource.RotateFlip(RotateFlipType.Rotate90FlipNone);
                Width = imgSource.Height / dpi;
                Height = imgSource.Width / dpi;
                if (Width % 4 != 0 || Height % 6 != 0)
                {
                    imgSource = new Bitmap(sourceImage);
                    imgSource.SetResolution(dpi, dpi);
                }
            }

            // An image that already measures 6 by 4 by these counts is returned without clipping.
            if (Width == 6 && Height == 4)
            {
                return imgSource;
            }

            // The target is 6x4 inches at the given dpi. With index 0, the top-left 6x4 inch area
            // of the source is drawn into it. At 203 dpi, this is a 1218x812 pixel region.
            var bmpClip = new Bitmap(dpi * 6, dpi * 4);
            bmpClip.SetResolution(imgSource.HorizontalResolution, imgSource.VerticalResolution);

            using (Graphics g = Graphics.FromImage(bmpClip))
                g.DrawImage(imgSource,
                  new Rectangle(0, 0, dpi * 6, dpi * 4),
                  new Rectangle(dpi * 6 * imageIndex, dpi * 4 * imageIndex, dpi * 6 * (imageIndex + 1), dpi * 4 * (imageIndex + 1)),
             GraphicsUnit.Pixel);
            return bmpClip;
        }

        /// <summary>
        /// The label date is the last millisecond of the postmark day, or of today when no postmark
        /// is given. For a postmark on day D, it sends D 23:59:59 with the local UTC offset. The
        /// postmark is parsed in the current culture. A parse failure is logged and today's end of
        /// day is used instead.
        /// </summary>
        private static void SetShippingDate(string postmarkDate, Dictionary<string, object> createParam)
        {
            var shipmentDate = DateTime.Now.Date.AddDays(1).AddMilliseconds(-1);
            try
            {
                if (!string.IsNullOrEmpty(postmarkDate))
                {
                    shipmentDate = Convert.ToDateTime(postmarkDate).Date.AddDays(1).AddMilliseconds(-1);
                }
            }
            catch (Exception exc)
            {
                logger.ErrorException("PostmarkDate parse error", exc);
            }
            createParam.Add("shipment[options][label_date]", $"{shipmentDate:yyyy-MM-dd'T'HH:mm:ss zzz}");
        }

        /// <summary>
        /// Converts the item weight to ounces. kg uses 35.27396, g uses 0.03527396 and lb uses 16,
        /// while oz, None and other values use 1. For example, 2 kg becomes 70.54792. TryParse here
        /// is case-sensitive, so "KG" fails to parse and the weight is multiplied by 16. The unit
        /// then stays at its default value.
        /// </summary>
        private static void WeightConverter(CustomsFormType.CustomsItemsLocalType source, CustomsItem destination)
        {
            double c = 35.27396;
            if (Enum.TryParse(source.WeightUnit, out WeightUnits unit))
            {
                switch (unit)
                {
                    case WeightUnits.kg:
                        break;
                    case WeightUnits.g:
                        c /= 1000;
                        break;
                    case WeightUnits.lb:
                        c = 16;
                        break;
                    default:
                    case WeightUnits.None:
                    case WeightUnits.oz:
                        c = 1;
                        break;
                }
                destination.Weight = source.Weight * c;
            }
            else
            {
                destination.Weight = source.Weight * 16;
            }
            destination.WeightUnit = unit;
        }

        /// <summary>
        /// Adds nothing for a weight of zero or less. The factors are the same as in
        /// WeightConverter, applied in decimal: 500 g becomes 17.63698 oz, 3 lb becomes 48, and a
        /// unit that cannot be parsed is multiplied by 16.
        /// </summary>
        private static void SetWeight(decimal weight, string weightUnit, Dictionary<string, object> createParam)
        {
            if (weight > 0)
            {
                var koff = new decimal(35.27396);//OZ
                if (Enum.TryParse(weightUnit, out WeightUnits unit))
                {
                    switch (unit)
                    {
                        case WeightUnits.lb:
                            koff = 16;
                            break;
                        case WeightUnits.g:
                            koff /= 1000;
                            break;
                        case WeightUnits.kg:
                            break;
                        default:
                        case WeightUnits.None:
                        case WeightUnits.oz:
                            koff = 1;
                            break;
                    }
                    createParam.Add("shipment[parcel][weight]", weight * koff);
                }
                else
                {
                    createParam.Add("shipment[parcel][weight]", weight * 16);
                }
            }
        }

        /// <summary>
        /// Converts to inches from a base of 0.0393700787 per millimetre. cm gives 0.393700787, so
        /// 30 cm becomes 11.811. m gives 39.3700787 and ft gives 12. None, other values or an
        /// unparsable unit leave the numbers unchanged. All three keys are added once any one
        /// dimension is positive, even if the others are zero.
        /// </summary>
        private static void SetDimension(DimensionsType dimensions, string dimensionsUnit, Dictionary<string, object> createParam)
        {
            if (dimensions != null)
            {
                if (dimensions.Height > 0 || dimensions.Width > 0 || dimensions.Length > 0)
                {
                    var height = dimensions.Height;
                    var width = dimensions.Width;
                    var length = dimensions.Length;
                    var koff = new decimal(3.93700787) / 100;
                    if (Enum.TryParse(dimensionsUnit, out DimensionUnits unit))
                    {
                        switch (unit)
                        {
                            case DimensionUnits.mm:
                                koff *= 1;
                                break;
                            case DimensionUnits.cm:
                                koff *= 10;
                                break;
                            case DimensionUnits.m:
                                koff *= 1000;
                                break;
                            case DimensionUnits.ft:
                                koff = 12;
                                break;
                            default:
                            case DimensionUnits.None:
                                koff = 1;
                                break;
                        }
                    }
                    else
                    {
                        koff = 1;
                    }

                    height *= koff;
                    width *= koff;
                    length *= koff;

                    createParam.Add("shipment[parcel][length]", length);
                    createParam.Add("shipment[parcel][width]", width);
                    createParam.Add("shipment[parcel][height]", height);
                }
            }
        }
    }
}
