/*
 * Converts request and response objects between the wbXMLRequest DTO types and three backend model
 * families: wbIB (renveVel.Models), wbPB (wbPBApi) and wbEP (seltaNo.Models). Outgoing price,
 * label and manifest requests go through the ToDto/ToPBDto overloads, and incoming shipments or
 * responses come back through the FromDto variants, which pick the cheapest matching rate, sum
 * fees and, for labels, save a cut label image. The PB path keeps its working state in the static
 * fields priceReqIB, selected, serviceLevel and parcelType, which InitRate, GetPBMailClass and
 * SetPmodOptions read and write. The EP path builds one shared createParam dictionary that its
 * helper methods append to, and it uses restService to create customs info. All of these fields
 * are shared by every call, so a conversion has to finish before the next one starts, and each
 * entry point must set its fields before calling the helpers.
 */
using NLog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net;
using wbIB = renveVel.Models;
using wbXMLRequest;
using wbPB = wbPBApi;
using wbEP = seltaNo.Models;
using EP = seltaNo.Helpers;

namespace wbPMOD.Helpers
{
    /// <summary>
    /// Static holder for the conversion extension methods. The static fields below carry state from
    /// a conversion entry point to the private helpers it calls, so the helpers take few or no
    /// parameters.
    /// </summary>
    public static class Extensions
    {
        /// <summary>
        /// Class-named NLog logger. It receives Debug lines for fee lists and unsupported service
        /// names, and Error/ErrorException entries for failures that are logged and then swallowed
        /// or rethrown.
        /// </summary>
        static Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Price request that the PB rate helpers and the parameterless InitExtraServicesList read;
        /// GetObjectId also reads NonDeliveryOption from it. The PB and EP price ToDto overloads
        /// assign it, and ToPBDto assigns a new instance that carries only the label's Usps block.
        /// </summary>
        static PriceRequestType priceReqIB;
        /// <summary>
        /// Special services collected for the PB rate. InitRate replaces it with a new list on
        /// every call, and SetPmodOptions (reached through GetPBMailClass) appends the PMOD_OPTIONS
        /// entry before any parsed services are added.
        /// </summary>
        static List<wbPB.Models.SpecialService> selected;
        /// <summary>
        /// PB service level placed on the rate by InitRate. It starts as FCM, is set to PM only by
        /// GetPBMailClass for the Priority mail class, and is never reset, so it keeps the value
        /// from the last successful call.
        /// </summary>
        static wbPB.Services serviceLevel = wbPB.Services.FCM;
        /// <summary>
        /// PB parcel type placed on the rate and read by IsManifestAndMessages and the label size
        /// choice. It starts as GXG, GetPBMailClass overwrites it from the shape, and like
        /// serviceLevel it is never reset.
        /// </summary>
        static wbPB.ParcelType parcelType = wbPB.ParcelType.GXG;

        #region Nullable extensions
        /// <summary>
        /// Formats a nullable date with the given format string. A null value gives the literal
        /// "n/a" rather than an empty string, so callers can print it directly.
        /// </summary>
        public static string ToString(this DateTime? dt, string format)
        {
            if (dt.HasValue)
                return dt.Value.ToString(format);
            return "n/a";
        }

        #endregion

        #region From ib to Dto account/balance

        /// <summary>
        /// Set Dto UserDetailsResponse from IB UserDetailsResponse
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public static UserDetailsResponseType FromDto(this wbIB.UserDetailsResponse source)
        {
            // Copies the flat account and address fields one to one. The nested blocks below are
            // created only when the source block exists, so a missing source block leaves the
            // matching destination property unset rather than holding an empty object.
            var destination = new UserDetailsResponseType
            {
                Id = source.id,
                AccountType = source.account_type,
                AccountStatus = source.account_status,
                UspsCount = source.usps_count,
                UpsCount = source.ups_count,
                FedexCount = source.fedex_count,
                FirstName = source.first_name,
                MiddleName = source.middle_name,
                LastName = source.last_name,
                CompanyName = source.company_name,
                Line1 = source.line1,
                Line2 = source.line2,
                Line3 = source.line3,
                City = source.city,
                StateProvince = source.state_province,
                PostalCode = source.postal_code,
                PhoneNumber = source.phone_number,
                Sms = source.sms,
                IsoCountryCode = source.iso_country_code,
                Email = source.email,
                OrganizationId = source.organization_id,
                BillingType = source.billing_type
            };
            // Account status flags are copied only when the source has a statuses object;
            // otherwise AccountStatuses stays null.
            if (source.account_statuses != null)
            {
                destination.AccountStatuses = new UserDetailsResponseType.AccountStatusesLocalType
                {
                    PendingEmailVerification = source.account_statuses.PendingEmailVerification,
                    PendingSmsVerification = source.account_statuses.PendingSmsVerification,
                    PendingMethodOfPayment = source.account_statuses.PendingMethodOfPayment,
                    IncompleteAddress = source.account_statuses.IncompleteAddress,
                    Active = source.account_statuses.Active
                };
            }
            // Balance, autofill flag and autofill limit are copied together; a null
            // account_balance leaves AccountBalance null.
            if (source.account_balance != null)
            {
                destination.AccountBalance = new UserDetailsResponseType.AccountBalanceLocalType
                {
                    Balance = source.account_balance.balance,
                    Autofill = source.account_balance.autofill,
                    AutofillLimit = source.account_balance.autofill_limit
                };
            }
            // The container is created only for a non-empty list, so a source with an empty
            // payment method list produces a null PaymentMethods, the same as a null list.
            if (source.payment_methods != null && source.payment_methods.Any())
            {
                destination.PaymentMethods = new UserDetailsResponseType.PaymentMethodsLocalType();
                foreach (var item in source.payment_methods)
                {
                    var paymentMethod = new PaymentMethodType()
                    {
                        Id = item.id,
                        PaymentMethodStatus = item.payment_method_status,
                        Type = item.type,
                        CreditCardType = item.credit_card_type,
                        CreditCardLast4 = item.credit_card_last_4,
                        CreditCardExpMonth = item.credit_card_exp_month,
                        CreditCardExpYear = item.credit_card_exp_year,
                        Default = item.is_default,
                    };
                    // Each source payment method becomes one entry, in source order, including the
                    // is_default flag mapped to Default.
                    destination.PaymentMethods.PaymentMethod.Add(paymentMethod);
                }
            }
            return destination;
        }


        /// <summary>
        /// Set PB shipment from DTO label request
        /// </summary>
        /// <param name="source"></param>
        /// <param name="merchantAccountOrShipmentID"></param>
        /// <returns>PB</returns>
        public static wbPB.Models.Shipment ToPBDto(this LabelRequestType source, string merchantAccountOrShipmentID)
        {
            // Default ship date is the last millisecond of today: midnight tonight minus 1 ms
            // gives today at 23:59:59.999. Only the yyyy-MM-dd part is sent, so the effect is
            // "ship today" unless PostmarkDate overrides it.
            var futureShipDate = DateTime.Now.Date.AddDays(1).AddMilliseconds(-1);
            try
            {
                // A PostmarkDate of day D becomes D at 23:59:59.999, which keeps the date part
                // equal to D. Convert.ToDateTime parses with the current culture.
                if (!string.IsNullOrEmpty(source.PostmarkDate))
                {
                    var date = Convert.ToDateTime(source.PostmarkDate);
                    futureShipDate = date.Date.AddDays(1).AddMilliseconds(-1);
                }
            }
            catch (Exception ex)
            {
                // A date that fails to parse is reported to the output and then rethrown wrapped,
                // so a bad PostmarkDate stops the whole shipment build before any address
                // validation call is made.
                PMODController.WriteOutputError(ex.Message, "PostmarkDate parse error");
                throw new Exception("PostmarkDate parse error", ex);
            }

            // Both addresses go through the PB address conversion with validation on. That
            // conversion calls the remote validation API and, for a VALIDATED_CHANGED result,
            // writes the corrected values back into source.ToAddress and source.FromAddress.
            var toAddress = source.ToAddress.ToDto(wbPB.Helpers.ApiHelpers.Config, true);

            var fromAddress = source.FromAddress.ToDto(wbPB.Helpers.ApiHelpers.Config, true);

            wbPB.Models.ParcelWeight parcelWeight = null;
            // Weight is sent in OZ after multiplying by 16, so source.Weight is treated as pounds
            // here and WeightUnit is not read: 2.5 becomes 40 OZ. Zero or negative weight leaves
            // the parcel without a weight object.
            if (source.Weight > 0)
            {
                parcelWeight = new wbPB.Models.ParcelWeight(source.Weight * 16, wbPB.UnitOfWeight.OZ);
            }

            wbPB.Models.ParcelDimension parcelDimension = null;
            // A dimension object is built when any one side is positive. Sides that are missing
            // become 0, and the unit is always inches.
            if (source?.Dimensions?.Height > 0
                    || source?.Dimensions?.Width > 0
                    || source?.Dimensions?.Length > 0)
            {
                parcelDimension = new wbPB.Models.ParcelDimension(0, 0, 0)
                {
                    Height = source?.Dimensions?.Height ?? 0,
                    Length = source?.Dimensions?.Length ?? 0,
                    Width = source?.Dimensions?.Width ?? 0,
                    UnitOfMeasurement = wbPB.UnitOfDimension.IN,
                };
            }

            // The parcel may hold null dimension and/or null weight, depending on the two checks
            // above.
            var parcel = new wbPB.Models.Parcel(parcelDimension, parcelWeight);

            // InitRate and GetPBMailClass read only priceReqIB.UspsPrice, so the label's Usps
            // block is wrapped in a new price request here. This replaces the previous priceReqIB;
            // other fields such as Value keep their defaults and feed the "Ins" INPUT_VALUE in
            // InitRate.
            priceReqIB = new PriceRequestType
            {
                UspsPrice = source.Usps
            };

            // InitRate throws on its own failures. This null check reports and throws in the same
            // way if it ever returns nothing.
            var rate = InitRate();
            if (rate is null)
            {
                PMODController.WriteOutputError("Rate initialization failed", "An unknown exception!");
                throw new Exception("Rate initialization failed");
            }
            // The manifest flag depends on the rate that InitRate built: it is false only for a
            // USPS rate with service USPM and a parcel type other than GXG.
            bool add_to_manifest = IsManifestAndMessages(rate.ServiceId, rate.ParcelType, rate.Carrier);
            // Shipment options: the shipper id passed in by the caller, the manifest flag as
            // "True"/"False" from bool.ToString, and the ship date as yyyy-MM-dd.
            var options = new List<wbPB.Models.Parameter>
                {
                    new wbPB.Models.Parameter(
                        "SHIPPER_ID",
                        merchantAccountOrShipmentID),
                    new wbPB.Models.Parameter(
                        "ADD_TO_MANIFEST",
                        add_to_manifest.ToString()),
                    new wbPB.Models.Parameter(
                        "FUTURE_SHIPMENT_DATE",
                        $"{futureShipDate:yyyy-MM-dd}")
                };
            // Destination address validation is bypassed on the PB side, even though the address
            // was validated locally above.
            options.Add(new wbPB.Models.Parameter(
                                        "BYPASS_ADDRESS_VALIDATION",
                                        "ToAddress"));

            // A single PDF shipping label document is requested: 4x6 when the rate's parcel type
            // is PMODSack, otherwise 2x7, with no print dialog.
            var docTabItem = new wbPB.Models.Document(
                    contentType: wbPB.ContentTypeEnum.SHIPPING_LABEL,
                    fileFormat: wbPB.FileFormatEnum.PDF,
                    size: rate.ParcelType == wbPB.ParcelType.PMODSack ? wbPB.SizeEnum._4X6 : wbPB.SizeEnum._2X7,
                    printDialogOption: wbPB.PrintDialogOptionEnum.NO_PRINT_DIALOG,
                    type: "SHIPPING_LABEL");

            // The shipment carries exactly one rate and one document; the caller submits it and
            // later maps the reply with FromPBDto.
            var shipment = new wbPB.Models.Shipment
            (
                fromAddress: fromAddress,
                toAddress: toAddress,
                parcel: parcel,
                rates: new List<wbPB.Models.Rate> { rate },
                shipmentOptions: options,
                documents: new List<wbPB.Models.Document> { docTabItem }
            );

            return shipment;
        }

        /// <summary>
        ///  Set DTO label response from PB type
        /// </summary>
        /// <param name="response"></param>
        /// <param name="cred"></param>
        /// <param name="request"></param>
        /// <returns></returns>
        public static LabelResponseType FromPBDto(this wbPB.Models.Shipment response, CredentialsType cred, LabelRequestType request)
        {
            // CheckBalancePB makes a remote account call and returns null when that call fails, so
            // User can be null on a successful label.
            var destination = new LabelResponseType
            {
                User = CheckBalancePB(cred),
                RequestId = response.ShipmentId
            };
            // Only the first rate is read; the Rates list must hold at least one entry, because
            // indexing an empty list throws.
            var rate = response.Rates[0];
            if (rate != null)
            {
                // A missing commitment or missing day count is treated as "0", but a non-numeric
                // string makes int.Parse throw.
                var deliveryDays = int.Parse(rate.DeliveryCommitment?.MaxEstimatedNumberOfDays ?? "0");

                // TotalAmount is the carrier's total charge. Postage is not split out on this
                // path, so PostageAmount stays unset.
                destination.TotalAmount = Convert.ToDouble(rate.TotalCarrierCharge);
                // The response holds exactly one tracking number, the parcel tracking number of
                // this shipment.
                destination.UspsResponse = new UspsResponseType
                {
                    TrackingNumbers = new UspsResponseType.TrackingNumbersLocalType
                    {
                        TrackingNumber = new List<string>
                            {
                                response.ParcelTrackingNumber
                            }
                    }
                };
                // Zone is converted from the rate's destination zone with Convert.ToInt32.
                destination.UspsResponse.Zone = Convert.ToInt32(rate.DestinationZone);


                if (rate.SpecialServices != null)
                {
                    // FeesAmount is the sum of all special-service fees; for example, fees of 2.50
                    // and 3.10 give 5.60.
                    destination.FeesAmount = (double?)rate.SpecialServices.Sum(s => s.Fee);
                    var specialServices = rate.SpecialServices ?? new List<wbPB.Models.SpecialService>();
                    // The fee list and the log text are built only when at least one special
                    // service exists; the first entry is handled before the loop so the text has
                    // no leading separator.
                    if (specialServices.Any())
                    {
                        destination.UspsResponse.Fees = new UspsResponseType.FeesLocalType();
                        StringBuilder feeDesc = new StringBuilder();
                        var firstSpecServ = specialServices.FirstOrDefault();
                        destination.UspsResponse.Fees.Fee.Add(new FeeType
                        {
                            Name = firstSpecServ.SpecialServiceId,
                            Fee = Convert.ToDouble(firstSpecServ.Fee)
                        });
                        // Fee amounts are formatted as currency in the current culture; the
                        // special-service ids are used as names as they stand, without description
                        // lookup.
                        feeDesc.AppendFormat($"{firstSpecServ.SpecialServiceId} {firstSpecServ.Fee:C}");
                        // The remaining services follow in source order, each on a new line of the
                        // debug text and each as another FeeType entry.
                        foreach (var spec in specialServices.Skip(1))
                        {
                            destination.UspsResponse.Fees.Fee.Add(new FeeType
                            {
                                Name = spec.SpecialServiceId,
                                Fee = Convert.ToDouble(spec.Fee)
                            });
                            feeDesc.AppendFormat($"{Environment.NewLine}{spec.SpecialServiceId} {spec.Fee:C}");
                        }

                        logger.Debug($"Fees: {feeDesc}");
                    }
                }
                else
                {
                    // With no special-service list at all, fees are reported as an explicit 0
                    // rather than left null.
                    destination.FeesAmount = 0d;
                }

                // Only the first returned document is used to produce the label image.
                var doc = response.Documents?.FirstOrDefault();
                if (doc != null)
                {
                    // A document without a resolution is handled as 300 dpi.
                    var resolution = doc.Resolution ?? wbPB.ResolutionEnum._300dpi;
                    var imageByte = new byte[0];
                    // GetDownloadPath builds the target file from the tracking number, the
                    // request's image path and its format; only Item2, the path, is used on this
                    // path.
                    var download = EP.Extensions.GetDownloadPath(response.ParcelTrackingNumber, request.ImagePath.OriginalString, request.ImageFormat);
                    var pageContent = doc.Pages?.FirstOrDefault();
                    // Only the first page's base64 contents are decoded; with no pages the byte
                    // array stays empty and is still passed to the cutter.
                    if (pageContent != null)
                    {
                        imageByte = Convert.FromBase64String(pageContent?.Contents);
                    }

                    try
                    {
                        // Maps the resolution enum to a numeric dpi: 300, 203 or 150. Any other
                        // value falls back to 300.
                        int dpi = ((resolution == wbPB.ResolutionEnum._300dpi) ? 300 : (resolution == wbPB.ResolutionEnum._203dpi) ? 203 : (resolution == wbPB.ResolutionEnum._150dpi) ? 150 : 300);
                        // The cutter receives the dpi and the target path. ImagePath is set only
                        // if cutting returns without throwing.
                        imageByte = EP.Extensions.CutLabel18x4to6x4(imageByte, dpi, download.Item2);
                        destination.ImagePath = download.Item2;
                    }
                    catch (Exception ex)
                    {
                        // A cutting failure is only logged, so the response is still returned,
                        // without ImagePath, and the label is not treated as failed.
                        logger.Error("[CutLabel18x4to6x4] method failed", ex);
                    }
                }
            }

            return destination;
        }

        /// <summary>
        /// Builds a PB address for an induction (manifest) address. Line2 and Line3 are added only
        /// when non-empty, the company name is stripped with RemoveSpecialCharacters, and all
        /// contact fields are passed as null.
        /// </summary>
        public static wbPB.Models.Address GetPBAddress(this InductionAddressType source)
        {
            var line = new List<string>() { source.Line1 };
            if (!string.IsNullOrEmpty(source.Line2)) line.Add(source.Line2);
            if (!string.IsNullOrEmpty(source.Line3)) line.Add(source.Line3);

            // The PB Address constructor is positional: lines, then city, company, country code,
            // four nulls, postal code, false and state.
            var dest = new wbPB.Models.Address(line,
                                               null,
                                               source.City,
                                               source.CompanyName.RemoveSpecialCharacters(),
                                               source.CountryCode,
                                               null,
                                               null,
                                               null,
                                               null,
                                               source.PostalCode,
                                               false,
                                               source.StateProvince);
            return dest;
        }
        #endregion


        #region From ib to Dto for Label

        /// <summary>
        /// Set IB label request from Dto type
        /// </summary>
        /// <param name="source"></param>
        /// <returns>IB</returns>
        public static wbIB.LabelRequest ToDto(this LabelRequestType source)
        {
            // Field-for-field copy of the label request into the IB model; the nested blocks below
            // are added only when the DTO has them.
            var destination = new wbIB.LabelRequest()
            {
                request_id = source.RequestId,
                weight = source.Weight,
                weight_unit = source.WeightUnit,
                dimensions_unit = source.DimensionsUnit,
                postmark_date = source.PostmarkDate,
                image_format = source.ImageFormat,
                image_resolution = source.ImageResolution,
                value = source.Value
            };
            // The DTO's State is mapped to state_province. Both addresses are dereferenced
            // directly, so a request without FromAddress or ToAddress throws here.
            destination.FromAddress = new wbIB.FromAddress
            {
                first_name = source.FromAddress.FirstName,
                last_name = source.FromAddress.LastName,
                middle_name = source.FromAddress.MiddleName,
                company_name = source.FromAddress.CompanyName,
                line1 = source.FromAddress.Line1,
                line2 = source.FromAddress.Line2,
                line3 = source.FromAddress.Line3,
                city = source.FromAddress.City,
                state_province = source.FromAddress.State,
                postal_code = source.FromAddress.PostalCode,
                country_code = source.FromAddress.CountryCode,
                phone_number = source.FromAddress.PhoneNumber,
                sms = source.FromAddress.Sms,
                email = source.FromAddress.Email
            };
            destination.ToAddress = new wbIB.ToAddress
            {
                first_name = source.ToAddress.FirstName,
                last_name = source.ToAddress.LastName,
                middle_name = source.ToAddress.MiddleName,
                company_name = source.ToAddress.CompanyName,
                line1 = source.ToAddress.Line1,
                line2 = source.ToAddress.Line2,
                line3 = source.ToAddress.Line3,
                city = source.ToAddress.City,
                state_province = source.ToAddress.State,
                postal_code = source.ToAddress.PostalCode,
                country_code = source.ToAddress.CountryCode,
                phone_number = source.ToAddress.PhoneNumber,
                sms = source.ToAddress.Sms,
                email = source.ToAddress.Email
            };

            // All six rubber stamp and reference values plus the two overrides are copied when
            // Metadata exists; missing ones stay null.
            if (source.Metadata != null)
            {
                destination.metadata = new wbIB.metadata
                {
                    rubberstamp1 = source.Metadata?.Rubberstamp1,
                    rubberstamp2 = source.Metadata?.Rubberstamp2,
                    rubberstamp3 = source.Metadata?.Rubberstamp3,
                    reference1 = source.Metadata?.Reference1,
                    reference2 = source.Metadata?.Reference2,
                    reference3 = source.Metadata?.Reference3,
                    override_postmark_date = source.Metadata?.OverridePostmarkDate,
                    override_weight = source.Metadata?.OverrideWeight
                };
            }

            // Dimensions are copied without a units check; dimensions_unit was already copied
            // above.
            if (source.Dimensions != null)
            {
                destination.dimensions = new wbIB.Dimensions
                {
                    height = source.Dimensions.Height,
                    length = source.Dimensions.Length,
                    width = source.Dimensions.Width
                };
            }

            // The USPS block includes image_size, which the price request mapping does not carry.
            if (source.Usps != null)
            {
                destination.usps = new wbIB.Usps
                {
                    mail_class = source.Usps.MailClass,
                    shape = source.Usps.Shape,
                    entry_facility = source.Usps.EntryFacility,
                    ddu_facility_name = source.Usps.DduFacilityName,
                    po_zip_code = source.Usps.POZIPCode,
                    image_size = source.Usps.ImageSize,
                    waive_customs_for_apo = source.Usps.WaiveCustomsForApo
                };

                // An empty Service list leaves usps.services null instead of an empty list.
                if (source.Usps.Services != null)
                {
                    if (source.Usps.Services.Service.Any())
                    {
                        destination.usps.services = new List<string>();
                        foreach (var item in source.Usps.Services.Service)
                            destination.usps.services.Add(item);
                    }
                }

                if (source.Usps.OpenAndDistribute != null)
                {
                    destination.usps.open_and_distribute = new wbIB.OpenAndDistribute
                    {
                        enclosed_mail_class = source.Usps.OpenAndDistribute.EnclosedMailClass,
                        enclosed_shape = source.Usps.OpenAndDistribute.EnclosedShape
                    };
                }
            }
            if (source.CustomsForm != null)
            {
                destination.customs_form = new wbIB.customs_form
                {
                    restriction_type = source.CustomsForm.RestrictionType,
                    restriction_comments = source.CustomsForm.RestrictionComments,
                    senders_customs_reference = source.CustomsForm.SendersCustomsReference,
                    importers_customs_reference = source.CustomsForm.ImportersCustomsReference,
                    importers_customs_reference_type = source.CustomsForm.ImportersCustomsReferenceType,
                    license_number = source.CustomsForm.LicenseNumber,
                    certificate_number = source.CustomsForm.CertificateNumber,
                    invoice_number = source.CustomsForm.InvoiceNumber,
                    contents_type = source.CustomsForm.ContentsType,
                    importers_contact = source.CustomsForm.ImportersContact,
                    insured_number = source.CustomsForm.InsuredNumber,
                    pfc_itn = source.CustomsForm.PfcItn,
                };
                // The customs items array has the same length and order as the DTO list; j tracks
                // the next free index.
                var customsItems = new wbIB.customs_item[source.CustomsForm.CustomsItems.Count];
                int j = 0;
                foreach (var item in source.CustomsForm.CustomsItems)
                {
                    var temp = new wbIB.customs_item
                    {
                        description = item.Description,
                        quantity = item.Quantity,
                        weight = item.Weight,
                        weight_unit = item.WeightUnit,
                        value = item.Value,
                        hs_tariff_number = item.HsTariffNumber,
                        origin_country_code = item.OriginCountryCode,
                    };
                    // Each converted item is stored at the next position, so the array has no
                    // gaps.
                    customsItems[j++] = temp;
                }
                destination.customs_form.customs_items = customsItems;
            }


            return destination;
        }

        /// <summary>
        /// Set Dto label response from IB type
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public static LabelResponseType FromDto(this wbIB.LabelResponse source)
        {
            // Copies the IB label response into the DTO: identifiers, status, postmark date and
            // the three amounts.
            var destination = new LabelResponseType();
            destination.RequestId = source.request_id;
            destination.Status = source.status;
            destination.PostmarkDate = source.postmark_date;
            destination.FeesAmount = source.fees_amount;
            destination.PostageAmount = source.postage_amount;
            destination.TotalAmount = source.total_amount;
            // The USPS block is created only when present; fees and tracking numbers are added
            // only when their lists are non-empty.
            if (source.usps != null)
            {
                destination.UspsResponse = new UspsResponseType();
                destination.UspsResponse.Pricing = source.usps.pricing;
                destination.UspsResponse.Zone = source.usps.zone;
                // Each IB fee becomes a FeeType with the same name and amount, in source order.
                if (source.usps.fees != null && source.usps.fees.Any())
                {
                    destination.UspsResponse.Fees = new UspsResponseType.FeesLocalType();
                    foreach (var item in source.usps.fees)
                    {
                        destination.UspsResponse.Fees.Fee.Add(new FeeType()
                        {
                            Name = item.name,
                            Fee = item.fee
                        });
                    }
                }
                // All tracking numbers are kept, in the order the IB response lists them.
                if (source.usps.tracking_numbers != null && source.usps.tracking_numbers.Any())
                {
                    destination.UspsResponse.TrackingNumbers = new UspsResponseType.TrackingNumbersLocalType();
                    foreach (var item in source.usps.tracking_numbers)
                    {
                        destination.UspsResponse.TrackingNumbers.TrackingNumber.Add(item);
                    }
                }
            }

            // User details are filled only when the response carries a user.
            if (source.user != null)
            {
                destination.User = new UserType();
                destination.User.AccountType = source.user.account_type;
                destination.User.BillingType = source.user.billing_type;
                // A missing account balance becomes 0 through GetValueOrDefault.
                destination.User.AccountBalance = source.user.account_balance.GetValueOrDefault();
            }
            return destination;
        }

        #endregion


        #region From ep to Dto Label

        /// <summary>
        /// Flat parameter dictionary for the EP shipment call, keyed like
        /// "shipment[parcel][weight]". Each EP ToDto overload replaces it, and the address, weight,
        /// dimension, date and extra-service helpers then append to it. Dictionary.Add throws when
        /// a key is added twice.
        /// </summary>
        static Dictionary<string, object> createParam;
        /// <summary>
        /// REST service captured by the EP ToDto overloads so that GetObjectId can create the
        /// customs info object it needs.
        /// </summary>
        static seltaNo.Service.IRestService restService;


        /// <summary>
        /// Set EP label request from DTO type 
        /// </summary>
        /// <param name="source"></param>
        /// <param name="service"></param>
        /// <returns></returns>
        public static Dictionary<string, object> ToDto(this LabelRequestType source, seltaNo.Service.IRestService service)
        {
            // Order matters here: createParam must be created before SetShippingDate,
            // InitExtraServicesList, the address conversions, SetWeight and SetDimension, because
            // each of them adds to it.
            restService = service;
            // predefined_package is mapped case-insensitively: ExtendedManagedMail becomes
            // EMMTrayBox, Sack becomes PMODSack, and any other shape is sent as given. The entry
            // facility goes through GetEntryFacility, which throws on a missing or unknown value,
            // so those requests stop here.
            createParam = new Dictionary<string, object>
                            {
                                {   "shipment[parcel][predefined_package]",
                                    string.Equals(source.Usps.Shape, "ExtendedManagedMail", StringComparison.InvariantCultureIgnoreCase)
                                    ? "EMMTrayBox"
                                    : string.Equals(source.Usps.Shape, "Sack", StringComparison.InvariantCultureIgnoreCase)
                                     ? "PMODSack"
                                     : source.Usps.Shape
                                },
                                {
                                    "shipment[options][entry]",
                                    GetEntryFacility(source?.Usps?.EntryFacility)
                                },
                            };

            // Adds shipment[options][label_date], using the postmark date when it parses and the
            // end of today otherwise.
            SetShippingDate(source.PostmarkDate);

            // Adds the option entries for the label's requested extra services; problems in that
            // step are logged but do not stop the request.
            InitExtraServicesList(source);


            // The destination address is converted with address type 1 and its EP parameters are
            // added to createParam; the sender follows with type 3.
            var toAddress = source.ToAddress.ToDto();

            var fromAddress = source.FromAddress.ToDto();

            var isAddressApoFpoDpo = IsAddressApoFpoDpo(toAddress);

            // Adds the parcel weight only when it is positive, converted according to WeightUnit.
            SetWeight(source.Weight, source.WeightUnit);

            // Adds all three dimensions when any one of them is positive.
            SetDimension(source.Dimensions);

            // Reference and rubber stamp pairs 1 to 3 are passed to EP.Extensions.InitOption;
            // values that come out null are removed below.
            if (source.Metadata != null)
            {
                EP.Extensions.InitOption(1, source.Metadata?.Reference1, source.Metadata?.Rubberstamp1, createParam);
                EP.Extensions.InitOption(2, source.Metadata?.Reference2, source.Metadata?.Rubberstamp2, createParam);
                EP.Extensions.InitOption(3, source.Metadata?.Reference3, source.Metadata?.Rubberstamp3, createParam);
            }

            // Any destination whose country is not "US", including an empty one, gets a customs
            // info object created first. Its id is then sent with the shipment. GetObjectId also
            // reads priceReqIB.NonDeliveryOption, which this method does not set.
            if (toAddress.IsInternational)
            {
                string objectID = GetObjectId(source.CustomsForm);
                createParam.Add("shipment[customs_info][id]", objectID);
            }

            // Null values are dropped so they are not sent. The keys are copied into a list first
            // because removing entries while enumerating the dictionary would throw.
            var nullParams = createParam.Where(p => p.Value == null).Select(p => p.Key).ToList();
            foreach (var item in nullParams)
                createParam.Remove(item);

            return createParam;
        }

        /// <summary>
        /// Validates and normalizes the entry facility for the EP request. DNDC becomes NDC and
        /// DSCF becomes SCF; other FacilitiesPB names are returned unchanged.
        /// </summary>
        static string GetEntryFacility(string facility)
        {
            // An empty or null facility is reported as an empty value and throws; the entry
            // facility is mandatory on this path.
            if (!string.IsNullOrEmpty(facility))
            {
                // Enum.TryParse here is case-sensitive and also accepts numeric strings, which
                // then come back as a member name or as the number itself.
                if (Enum.TryParse(facility, out FacilitiesPB entryFacility))
                {
                    // Only the two remapped facilities change; every other parsed value passes
                    // through unchanged.
                    switch (entryFacility)
                    {
                        case FacilitiesPB.DNDC:
                            entryFacility = FacilitiesPB.NDC;
                            break;
                        case FacilitiesPB.DSCF:
                            entryFacility = FacilitiesPB.SCF;
                            break;
                    }
                    // The enum name, not the caller's original text, is what gets sent.
                    facility = entryFacility.ToString();
                }
                else
                {
                    // A name that does not parse is reported as wrong input and throws, so the
                    // request is never sent.
                    string message = "ENTRY_FACILITY are Required. '" + facility + "' is not supported for EasyPost Provider";
                    PMODController.WriteOutputError(message, "Wrong Input");
                    throw new Exception(message);

                }
            }
            else
            {
                // A missing facility is reported and the method throws.
                string message = "EntryFacility are Required.";
                PMODController.WriteEmptyValueError("EntryFacility");
                throw new Exception(message);
            }

            return facility;
        }

        /// <summary>
        /// Set DTO label response from EP type
        /// </summary>
        /// <param name="source"></param>
        /// <param name="root"></param>
        /// <param name="t"></param>
        /// <returns></returns>
        public static LabelResponseType FromDto(this wbEP.Shipment source, wbXMLRequest.wbNPS.PMODLocalType root, int t)
        {

            // Selects the cheapest USPS rate from an EP shipment for a label request and fills the
            // response and root.PMODResponse. PMODResponse is created first and holds this same
            // destination object, so values written before a throw remain visible to the caller.
            var labelRequest = root.PMODRequest.LabelRequest;

            var destination = new LabelResponseType
            {
                RequestId = source.id
            };

            // ShipmentID starts as the EP shipment id and is later replaced with the chosen rate's
            // ShipmentID.
            root.PMODResponse = new wbXMLRequest.wbNPS.PMODLocalType.PMODResponseLocalType
            {
                LabelResponse = destination,
                ShipmentID = source.id
            };

            // Only USPS is allowed. The list is used for the filtering comparison and the error
            // texts; with one entry the text reads "'USPS' Carrier only".
            var carrierList = new List<string> { Carriers.USPS.ToString() };

            // Any USPS message returned by EP aborts the conversion with that message before rates
            // are examined.
            CheckApiUSPSErrorMessage(source);

            List<RatesType> ratesUSPS = new List<RatesType>();

            // With no rates at all the selection is skipped, and ShipmentID and TotalAmount keep
            // their initial values.
            if (source.rates != null && source.rates.Any())
            {
                var rates = new List<RatesType>();
                foreach (var rate in source.rates)
                {
                    var epRate = EP.Extensions.FromDto(rate);
                    rates.Add(epRate);
                    // Carriers are compared case-insensitively by upper-casing both sides.
                    if (epRate.Carrier.ToUpper() == Carriers.USPS.ToString().ToUpper())
                        ratesUSPS.Add(epRate);
                }
                if (ratesUSPS.Any())
                {
                    // When a MailClass is given, only rates whose Service equals it, ignoring
                    // case, remain; an empty MailClass keeps every USPS rate.
                    if (!string.IsNullOrEmpty(labelRequest.Usps.MailClass))
                    {
                        // If the filter leaves nothing, the error lists every returned service
                        // name, from all carriers, to show what was available.
                        ratesUSPS = ratesUSPS.Where(r => r.Service.Equals(labelRequest.Usps.MailClass, StringComparison.InvariantCultureIgnoreCase)).ToList();
                        if (!ratesUSPS.Any())
                        {
                            var messages = string.Join(", ", source.rates.Select(s => s.service).ToArray());
                            string err =
                                $"The '{labelRequest.Usps.MailClass}' service level (MailClass) you have selected for this '{string.Join(", ", carrierList.ToArray())}' carrier is not available for the shape" + Environment.NewLine + $"Can not find rate from returned: {messages}";
                            // Before throwing, the response is cleared: empty ShipmentID and a
                            // TotalAmount of 0.
                            root.PMODResponse.ShipmentID = string.Empty;
                            destination.TotalAmount = 0d;

                            logger.Error(err);
                            PMODController.WriteOutputError(err, "Wrong input");
                            throw new Exception(err);
                        }
                    }

                    // Aggregate starts from the first rate and keeps a later one only if it is
                    // strictly cheaper, so ties keep the earliest: rates 7.10, 6.95, 6.95 select
                    // the second.
                    var ratesMin = (ratesUSPS.Count == 1) ? ratesUSPS.FirstOrDefault() :
                                    ratesUSPS.Aggregate((rateMin, x) => rateMin == null || x.Rate < rateMin.Rate ? x : rateMin);
                    // This branch is reached only when the selected element is itself null.
                    if (ratesMin != null)
                    {
                        root.PMODResponse.ShipmentID = ratesMin.ShipmentID;
                        destination.TotalAmount = ratesMin.Rate;
                    }
                    else
                    {
                        var messages = string.Join(", ", source.rates.Select(s => s.service).ToArray());
                        string err =
                            $"The service level you have selected for this carrier is not available for the shape, weight or destination ZIP Code" + Environment.NewLine + $"Can not find min rate from returned: {messages}";
                        root.PMODResponse.ShipmentID = string.Empty;
                        destination.TotalAmount = 0d;
                        PMODController.WriteOutputError(err, "An unknown exception!");
                        throw new Exception(err);
                    }
                }
                else
                {
                    // Lists the distinct carriers that the account did return, to explain why no
                    // USPS rate exists.
                    var carrAcc = source.rates.GroupBy(s => s.carrier).Select(s => s.Key).ToArray();
                    string err = $"The request allows using {((carrierList.Count > 1) ? "the following Carriers: " + string.Join(", ", carrierList) : $"'{carrierList.FirstOrDefault()}' Carrier only")}" + Environment.NewLine
                        + $"But for selected Carrier Account a carriers list contains: {string.Join(", ", carrAcc)}";
                    root.PMODResponse.ShipmentID = string.Empty;
                    destination.TotalAmount = 0d;
                    PMODController.WriteOutputError(err, "An unknown exception!");
                    throw new Exception(err);
                }
            }

            // The fee handling below changes the shipment object: the postage fee is removed from
            // source.fees, and the remaining amounts are added to source.FeeAmt.
            var fees = source.fees;

            // Only the first fee whose type is exactly "PostageFee", case-sensitive, becomes
            // PostageAmount, and it is taken out of the list so it is not counted again as a fee.
            var postageFeeType = fees.FirstOrDefault(p => p.type == "PostageFee");
            if (postageFeeType != null && fees.Remove(postageFeeType))
                destination.PostageAmount = postageFeeType.amount;

            // EP fee copies used to build the FeeType list once all fees are summed.
            var destUspsFees = new List<FeeEPType>();
            if (fees.Any())
            {
                var firstFee = fees.FirstOrDefault();

                StringBuilder feeDesc = new StringBuilder();
                feeDesc.AppendFormat($"{firstFee.type} {firstFee.amount:C}");
                // FeeAmt is added to, not reset, so it includes any value it already held. For
                // example, fees of 1.00 and 3.75 add 4.75, and FeesD becomes "Insurance $1.00;
                // CertifiedMail $3.75" in an en-US culture.
                source.FeeAmt += firstFee.amount;
                destUspsFees.Add(firstFee.FromDto());

                foreach (var fee in fees.Skip(1))
                {
                    feeDesc.AppendFormat($"; {fee.type} {fee.amount:C}");
                    source.FeeAmt += fee.amount;
                    destUspsFees.Add(fee.FromDto());
                }
                // The "; "-separated fee text is stored on the shipment, and FeesAmount takes the
                // accumulated total.
                source.FeesD = feeDesc.ToString();
                destination.FeesAmount = source.FeeAmt;
            }

            // UspsResponse is always present on this path, even when there are no fees and no
            // zone.
            destination.UspsResponse = new UspsResponseType();

            if (destUspsFees.Any())
            {

                destination.UspsResponse.Fees = new UspsResponseType.FeesLocalType();
                foreach (var fee in destUspsFees)
                {
                    destination.UspsResponse.Fees.Fee.Add(new FeeType
                    {
                        Name = fee.Type,
                        Fee = fee.Amount
                    });
                }
            }

            // A non-numeric or missing usps_zone leaves Zone unset rather than failing.
            if (Int32.TryParse(source.usps_zone, out int zone))
            {
                destination.UspsResponse.Zone = zone;
            }

            return destination;
        }

        /// <summary>
        /// Set DTO label response from EP Shipment type and save the label image
        /// </summary>
        /// <param name="source"></param>
        /// <param name="request"></param>
        /// <returns></returns>
        public static LabelResponseType FromDtoShip(this wbEP.Shipment source, LabelRequestType request)
        {
            // AccountBalance is not a real balance: 10000 when the shipment's mode is "test",
            // ignoring case, and 0 otherwise.
            var destination = new LabelResponseType() { User = new UserType() { AccountBalance = string.Equals(source?.mode, "test", StringComparison.InvariantCultureIgnoreCase) ? 10000d : 0d } };
            // The postage label must be present; its label_date becomes PostmarkDate in the
            // round-trip "O" format.
            var postmarkDate = source.postage_label.label_date;
            destination.PostmarkDate = postmarkDate.ToString("O");
            destination.UspsResponse = new UspsResponseType()
            {
                TrackingNumbers = new UspsResponseType.TrackingNumbersLocalType()
                {
                    TrackingNumber = new List<string>() { source.tracking_code }
                },
                Zone = int.TryParse(source.usps_zone, out int zone) ? zone : (int?)null
            };
            // The selected rate string is parsed as a double in the current culture; text that
            // does not parse gives a null TotalAmount.
            destination.TotalAmount = double.TryParse(source.selected_rate.rate, out double totalAmount) ? totalAmount : (double?)null;

            // Same postage and fee split as in FromDto: the PostageFee entry is removed from
            // source.fees and the rest is added onto source.FeeAmt. Here the fees are not copied
            // into UspsResponse.Fees.
            var fees = source.fees;

            var postageFeeType = fees.FirstOrDefault(p => p.type == "PostageFee");
            if (postageFeeType != null && fees.Remove(postageFeeType))
                destination.PostageAmount = postageFeeType.amount;

            var destUspsFees = new List<FeeEPType>();
            if (fees.Any())
            {
                var firstFee = fees.FirstOrDefault();

                StringBuilder feeDesc = new StringBuilder();
                feeDesc.AppendFormat($"{firstFee.type} {firstFee.amount:C}");
                source.FeeAmt += firstFee.amount;
                destUspsFees.Add(firstFee.FromDto());

                foreach (var fee in fees.Skip(1))
                {
                    feeDesc.AppendFormat($"; {fee.type} {fee.amount:C}");
                    source.FeeAmt += fee.amount;
                    destUspsFees.Add(fee.FromDto());
                }
                source.FeesD = feeDesc.ToString();
                destination.FeesAmount = source.FeeAmt;
            }

            // The label is always fetched from the EP label URL and saved as png; the label
            // resolution is recorded on the shipment.
            string url = source.postage_label.label_url;
            source.ImageResolution = source.postage_label.label_resolution;
            source.ImageFormat = ImageFormats.png.ToString().ToLower();
            // The file name is built from the tracking code and the request's image path.
            var downloadInfo = EP.Extensions.GetDownloadPath(source.tracking_code, request.ImagePath.OriginalString, source.ImageFormat);

            // Item1 decides whether the file is downloaded at all. When it is false, no image is
            // fetched and ImagePath stays unset.
            if (downloadInfo.Item1)
            {
                // The download is synchronous and sits outside the try, so a network error
                // propagates to the caller, unlike a cutting error.
                using (WebClient lxWebClient = new WebClient())
                {
                    source.LabelData = lxWebClient.DownloadData(url);
                }
                try
                {
                    // The request's ImageResolution is passed as the dpi. ImagePath is set only
                    // after the cut succeeds; a failure is logged and the response is returned
                    // without it.
                    source.LabelData = EP.Extensions.CutLabel18x4to6x4(source.LabelData, request.ImageResolution, downloadInfo.Item2);
                    destination.ImagePath = downloadInfo.Item2;
                }
                catch (Exception ex)
                {
                    logger.Error("[CutLabel18x4to6x4] method failed", ex);
                }
            }

            return destination;
        }

        /// <summary>
        /// Set DTO label response with status and fees from EP Shipment type and save the label image
        /// </summary>
        /// <param name="source"></param>
        /// <param name="request"></param>
        /// <returns></returns>
        public static LabelResponseType FromDtoShipment(this wbEP.Shipment source, LabelRequestType request)
        {
            // ImagePath starts as the remote label URL and is replaced by the local path only when
            // the download and cut succeed.
            var destination = new LabelResponseType() { ImagePath = source.postage_label.label_url };
            var postmarkDate = source.postage_label.label_date;
            destination.PostmarkDate = postmarkDate.ToString("O");
            destination.UspsResponse = new UspsResponseType()
            {
                TrackingNumbers = new UspsResponseType.TrackingNumbersLocalType()
                {
                    TrackingNumber = new List<string>() { source.tracking_code }
                }
            };
            // Unlike FromDtoShip, this variant also copies the shipment status and fills
            // UspsResponse.Fees from the non-postage fees.
            destination.Status = source.status;
            destination.UspsResponse.Zone = int.TryParse(source.usps_zone, out int zone) ? zone : (int?)null;
            destination.TotalAmount = double.TryParse(source.selected_rate.rate, out double totalAmount) ? totalAmount : (double?)null;

            var fees = source.fees;

            var postageFeeType = fees.FirstOrDefault(p => p.type == "PostageFee");
            if (postageFeeType != null && fees.Remove(postageFeeType))
                destination.PostageAmount = postageFeeType.amount;

            var destUspsFees = new List<FeeEPType>();
            if (fees.Any())
            {
                var firstFee = fees.FirstOrDefault();

                StringBuilder feeDesc = new StringBuilder();
                feeDesc.AppendFormat($"{firstFee.type} {firstFee.amount:C}");
                source.FeeAmt += firstFee.amount;
                destUspsFees.Add(firstFee.FromDto());

                foreach (var fee in fees.Skip(1))
                {
                    feeDesc.AppendFormat($"; {fee.type} {fee.amount:C}");
                    source.FeeAmt += fee.amount;
                    destUspsFees.Add(fee.FromDto());
                }
                source.FeesD = feeDesc.ToString();
                destination.FeesAmount = source.FeeAmt;
            }

            if (destUspsFees.Any())
            {
                destination.UspsResponse.Fees = new UspsResponseType.FeesLocalType();
                foreach (var fee in destUspsFees)
                {
                    destination.UspsResponse.Fees.Fee.Add(new FeeType
                    {
                        Name = fee.Type,
                        Fee = fee.Amount
                    });
                }
            }

            // Label download and cutting follow the same rules as FromDtoShip: png format, a
            // download only when Item1 is true, and cutting errors logged.
            string url = source.postage_label.label_url;
            source.ImageResolution = source.postage_label.label_resolution;
            source.ImageFormat = ImageFormats.png.ToString().ToLower();
            var downloadInfo = EP.Extensions.GetDownloadPath(source.tracking_code, request.ImagePath.OriginalString, source.ImageFormat);

            if (downloadInfo.Item1)
            {
                using (WebClient lxWebClient = new WebClient())
                {
                    source.LabelData = lxWebClient.DownloadData(url);
                }
                try
                {
                    source.LabelData = EP.Extensions.CutLabel18x4to6x4(source.LabelData, request.ImageResolution, downloadInfo.Item2);
                    destination.ImagePath = downloadInfo.Item2;
                }
                catch (Exception ex)
                {
                    logger.Error("[CutLabel18x4to6x4] method failed", ex);
                }
            }

            return destination;
        }

        /// <summary>
        /// Set DTO EP  to address type
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public static wbEP.Address ToDto(this ToAddressType source)
        {
            // Trims every text field except phone and email; LastName goes to LastOrFullName, and
            // only two address lines are carried.
            var destination = new wbEP.Address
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
            // Anything other than "US", ignoring case, counts as international, including a null
            // or empty country; this triggers customs info creation in the EP ToDto overloads.
            destination.IsInternational = !string.Equals(destination.Country, "US", StringComparison.InvariantCultureIgnoreCase);
            // Type 1 marks the destination. createParam must already exist, and adding the same
            // address type twice to one dictionary would throw on duplicate keys.
            InitAddressParams(destination, 1);


            return destination;
        }

        /// <summary>
        /// Set DTO EP from address type
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public static wbEP.Address ToDto(this FromAddressType source)
        {
            var destination = new wbEP.Address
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
            destination.IsInternational = !string.Equals(destination.Country, "US", StringComparison.InvariantCultureIgnoreCase);
            // Type 3 marks the sender address in the parameters that InitAddressParams adds.
            InitAddressParams(destination, 3);


            return destination;
        }

        public static Dictionary<string, object> CreateAddressParams(this wbIB.ToAddress source)
        {
            var destination = new Dictionary<string, object>();


            // Builds an EP address from an IB destination and turns it into parameters with the
            // "address" prefix through CreateAddressDic; createParam is not touched.
            var addressParams = new wbEP.Address()
            {
                FirstName = source.first_name?.Trim(),
                LastOrFullName = source.last_name?.Trim(),
                CompanyName = source.company_name?.Trim(),
                AddressLine1 = source.line1?.Trim(),
                AddressLine2 = source.line2?.Trim(),
                City = source.city?.Trim(),
                State = source.state_province?.Trim(),
                Zip = source.postal_code?.Trim(),
                Country = source.country_code?.Trim(),
                PhoneNumber = source.phone_number,
                EMailAddress = source.email
            }.CreateAddressDic("address");

            // Entries are copied into a new dictionary, so the caller owns the result.
            foreach (var item in addressParams)
            {
                destination.Add(item.Key, item.Value);
            }



            return destination;
        }

        static void InitAddressParams(wbEP.Address address, int addressType)
        {
            // AddressType is set before GetEPParamsUrl, which reads the address object to produce
            // its parameters.
            address.AddressType = addressType;
            // Every parameter produced for the address is added to the shared createParam; a key
            // that is already present makes Add throw.
            var addressParamsEP = address.GetEPParamsUrl();

            foreach (var item in addressParamsEP)
            {
                createParam.Add(item.Key, item.Value);
            }
        }
        public static bool IsAddressApoFpoDpo(wbEP.Address address)
        {
            // The military state codes AA, AE and AP are matched exactly and in upper case only.
            bool isAPO = address.State == "AA" || address.State == "AE" || address.State == "AP";
            // The ZIP prefix test runs only when the state did not match and the ZIP has at least
            // three characters.
            if (!isAPO && address.Zip?.Length >= 3)
            {
                // The first three characters must parse as an integer. The literal 090 is plain
                // decimal 90, so "09012" gives 90 and matches; "96201" gives 962 and "34001" gives
                // 340.
                if (int.TryParse(address.Zip.Substring(0, 3), out int zip))
                {
                    isAPO = (zip >= 090) && (zip <= 099); // APO
                    isAPO |= (zip >= 962) && (zip <= 966); // FPO
                    isAPO |= zip == 340; // DPO
                }
            }
            return isAPO;
        }

        #endregion


        #region From PB to Dto for Price

        /// <summary>
        /// Set PB shipment request from DTO type 
        /// </summary>
        /// <param name="source"></param>
        /// <param name="merchantAccountOrShipmentID"></param>
        /// <returns>PB</returns>
        public static wbPB.Models.Shipment ToDto(this PriceRequestType source, string merchantAccountOrShipmentID)
        {
            // Stores the request in priceReqIB first, because InitRate and its helpers read the
            // mail class, shape, services and Value from there rather than from a parameter.
            priceReqIB = source;
            // Same end-of-day ship date rule as ToPBDto: day D becomes D 23:59:59.999, and a parse
            // error is reported and rethrown.
            var futureShipDate = DateTime.Now.Date.AddDays(1).AddMilliseconds(-1);
            try
            {
                if (!string.IsNullOrEmpty(priceReqIB.PostmarkDate))
                {
                    var date = Convert.ToDateTime(priceReqIB.PostmarkDate);
                    futureShipDate = date.Date.AddDays(1).AddMilliseconds(-1);
                }
            }
            catch (Exception ex)
            {
                PMODController.WriteOutputError(ex.Message, "PostmarkDate parse error");
                throw new Exception("PostmarkDate parse error", ex);
            }

            var toAddress = priceReqIB.ToAddress.ToDto(wbPB.Helpers.ApiHelpers.Config, true);

            var fromAddress = priceReqIB.FromAddress.ToDto(wbPB.Helpers.ApiHelpers.Config, true);

            wbPB.Models.ParcelWeight parcelWeight = null;
            // Weight is multiplied by 16 and sent in OZ without reading WeightUnit: 1.5 becomes
            // 24.
            if (priceReqIB.Weight > 0)
            {
                parcelWeight = new wbPB.Models.ParcelWeight(priceReqIB.Weight * 16, wbPB.UnitOfWeight.OZ);
            }

            wbPB.Models.ParcelDimension parcelDimension = null;
            if (priceReqIB?.Dimensions?.Height > 0
                    || priceReqIB?.Dimensions?.Width > 0
                    || priceReqIB?.Dimensions?.Length > 0)
            {
                parcelDimension = new wbPB.Models.ParcelDimension(0, 0, 0)
                {
                    Height = priceReqIB?.Dimensions?.Height ?? 0,
                    Length = priceReqIB?.Dimensions?.Length ?? 0,
                    Width = priceReqIB?.Dimensions?.Width ?? 0,
                    UnitOfMeasurement = wbPB.UnitOfDimension.IN,
                };
            }

            var parcel = new wbPB.Models.Parcel(parcelDimension, parcelWeight);

            var rate = InitRate();

            if (rate is null)
            {
                PMODController.WriteOutputError("Rate initialization failed", "An unknown exception!");
                throw new Exception("Rate initialization failed");
            }
            // Same manifest rule as for labels; the option list matches ToPBDto, including the
            // destination validation bypass.
            bool add_to_manifest = IsManifestAndMessages(rate.ServiceId, rate.ParcelType, rate.Carrier);
            var options = new List<wbPB.Models.Parameter>
                {
                    new wbPB.Models.Parameter(
                        "SHIPPER_ID",
                        merchantAccountOrShipmentID),
                    new wbPB.Models.Parameter(
                        "ADD_TO_MANIFEST",
                        add_to_manifest.ToString()),
                    new wbPB.Models.Parameter(
                        "FUTURE_SHIPMENT_DATE",
                        $"{futureShipDate:yyyy-MM-dd}")
                };
            options.Add(new wbPB.Models.Parameter(
                                        "BYPASS_ADDRESS_VALIDATION",
                                        "ToAddress"));


            // Unlike the label shipment, a price shipment carries no documents.
            var shipment = new wbPB.Models.Shipment
            (
                fromAddress: fromAddress,
                toAddress: toAddress,
                parcel: parcel,
                rates: new List<wbPB.Models.Rate> { rate },
                shipmentOptions: options
            );

            return shipment;
        }

        /// <summary>
        /// Returns whether to add the shipment to a manifest: true for every case except a USPS
        /// rate whose service is USPM with a parcel type other than GXG.
        /// </summary>
        static bool IsManifestAndMessages(wbPB.Services? ServiceId, wbPB.ParcelType ParcelType, wbPB.Carrier Carrier)
        {
            bool add_to_manifest = true;
            if (Carrier == wbPB.Carrier.USPS)
            {
                // A null ServiceId does not equal USPM, so the flag stays true.
                if (ServiceId == wbPB.Services.USPM)
                {
                    add_to_manifest = ParcelType == wbPB.ParcelType.GXG;
                }
            }

            return add_to_manifest;
        }

        /// <summary>
        /// Tells whether a PB address's state is one of six territory codes; a null address or
        /// empty state gives false.
        /// </summary>
        public static bool IsAddressUsTerritory(wbPB.Models.Address address)
        {
            if (string.IsNullOrEmpty(address?.StateProvince))
                return false;
            // The comparison ignores case, so "gu" matches "GU".
            return new List<string> { "AS", "GU", "FM", "MH", "MP", "PV" }.Contains(address.StateProvince, StringComparer.InvariantCultureIgnoreCase);
        }
        #endregion


        #region From ib to Dto for Price

        /// <summary>
        /// Set  IB price request from DTO type
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public static wbIB.PriceRequest ToDto(this PriceRequestType source)
        {
            // Field-for-field copy of the price request into the IB model, including
            // non_delivery_option, which the label mapping does not carry.
            var destination = new wbIB.PriceRequest();
            destination.request_id = source.RequestId;
            destination.weight = source.Weight;
            destination.weight_unit = source.WeightUnit;
            destination.dimensions_unit = source.DimensionsUnit;
            destination.value = source.Value;
            destination.postmark_date = source.PostmarkDate;
            destination.non_delivery_option = source.NonDeliveryOption;
            destination.FromAddress = new wbIB.FromAddress
            {
                first_name = source.FromAddress.FirstName,
                last_name = source.FromAddress.LastName,
                middle_name = source.FromAddress.MiddleName,
                company_name = source.FromAddress.CompanyName,
                line1 = source.FromAddress.Line1,
                line2 = source.FromAddress.Line2,
                line3 = source.FromAddress.Line3,
                city = source.FromAddress.City,
                state_province = source.FromAddress.State,
                postal_code = source.FromAddress.PostalCode,
                country_code = source.FromAddress.CountryCode,
                phone_number = source.FromAddress.PhoneNumber,
                sms = source.FromAddress.Sms,
                email = source.FromAddress.Email
            };
            destination.ToAddress = new wbIB.ToAddress
            {
                first_name = source.ToAddress.FirstName,
                last_name = source.ToAddress.LastName,
                middle_name = source.ToAddress.MiddleName,
                company_name = source.ToAddress.CompanyName,
                line1 = source.ToAddress.Line1,
                line2 = source.ToAddress.Line2,
                line3 = source.ToAddress.Line3,
                city = source.ToAddress.City,
                state_province = source.ToAddress.State,
                postal_code = source.ToAddress.PostalCode,
                country_code = source.ToAddress.CountryCode,
                phone_number = source.ToAddress.PhoneNumber,
                sms = source.ToAddress.Sms,
                email = source.ToAddress.Email
            };
            if (source.Dimensions != null)
            {
                destination.dimensions = new wbIB.Dimensions
                {
                    height = source.Dimensions.Height,
                    length = source.Dimensions.Length,
                    width = source.Dimensions.Width
                };
            }

            // Copies the USPS price block without image_size; services are set only when the list
            // is non-empty.
            if (source.UspsPrice != null)
            {
                destination.usps = new wbIB.UspsPrice
                {
                    mail_class = source.UspsPrice.MailClass,
                    shape = source.UspsPrice.Shape,
                    entry_facility = source.UspsPrice.EntryFacility,
                    ddu_facility_name = source.UspsPrice.DduFacilityName,
                    po_zip_code = source.UspsPrice.POZIPCode,
                    waive_customs_for_apo = source.UspsPrice.WaiveCustomsForApo
                };

                if (source.UspsPrice.Services != null)
                {
                    if (source.UspsPrice.Services.Service.Any())
                    {
                        destination.usps.services = new List<string>();
                        foreach (var item in source.UspsPrice.Services.Service)
                            destination.usps.services.Add(item);
                    }
                }

                if (source.UspsPrice.OpenAndDistribute != null)
                {
                    destination.usps.open_and_distribute = new wbIB.OpenAndDistribute
                    {
                        enclosed_mail_class = source.UspsPrice.OpenAndDistribute.EnclosedMailClass,
                        enclosed_shape = source.UspsPrice.OpenAndDistribute.EnclosedShape
                    };
                }
            }
            if (source.CustomsForm != null)
            {
                destination.customs_form = new wbIB.customs_form
                {
                    restriction_type = source.CustomsForm.RestrictionType,
                    restriction_comments = source.CustomsForm.RestrictionComments,
                    senders_customs_reference = source.CustomsForm.SendersCustomsReference,
                    importers_customs_reference = source.CustomsForm.ImportersCustomsReference,
                    importers_customs_reference_type = source.CustomsForm.ImportersCustomsReferenceType,
                    license_number = source.CustomsForm.LicenseNumber,
                    certificate_number = source.CustomsForm.CertificateNumber,
                    invoice_number = source.CustomsForm.InvoiceNumber,
                    contents_type = source.CustomsForm.ContentsType,
                    importers_contact = source.CustomsForm.ImportersContact,
                    insured_number = source.CustomsForm.InsuredNumber,
                    pfc_itn = source.CustomsForm.PfcItn,
                };
                // Customs items are copied into an array of the same length and order, exactly as
                // in the label mapping.
                var customsItems = new wbIB.customs_item[source.CustomsForm.CustomsItems.Count];
                int j = 0;
                foreach (var item in source.CustomsForm.CustomsItems)
                {
                    var temp = new wbIB.customs_item
                    {
                        description = item.Description,
                        quantity = item.Quantity,
                        weight = item.Weight,
                        weight_unit = item.WeightUnit,
                        value = item.Value,
                        hs_tariff_number = item.HsTariffNumber,
                        origin_country_code = item.OriginCountryCode,
                    };
                    customsItems[j++] = temp;
                }
                destination.customs_form.customs_items = customsItems;
            }


            return destination;
        }

        #endregion


        #region From ep to Dto for Price

        /// <summary>
        /// Set EP price request from DTO type 
        /// </summary>
        /// <param name="source"></param>
        /// <param name="service"></param>
        /// <returns></returns>
        public static Dictionary<string, object> ToDto(this PriceRequestType source, seltaNo.Service.IRestService service)
        {
            // Both shared fields are set here: priceReqIB for InitExtraServicesList and
            // GetObjectId, restService for the customs info call.
            priceReqIB = source;
            restService = service;
            // Same package and entry facility mapping as the label variant, taken from UspsPrice;
            // an empty or unknown facility throws before anything else is added.
            createParam = new Dictionary<string, object>
                            {
                                {   "shipment[parcel][predefined_package]",
                                    string.Equals(source.UspsPrice.Shape, "ExtendedManagedMail", StringComparison.InvariantCultureIgnoreCase)
                                    ? "EMMTrayBox"
                                    : string.Equals(source.UspsPrice.Shape, "Sack", StringComparison.InvariantCultureIgnoreCase)
                                     ? "PMODSack"
                                     : source.UspsPrice.Shape
                                },
                                {
                                    "shipment[options][entry]",
                                    GetEntryFacility(source?.UspsPrice?.EntryFacility)
                                }
                            };


            // The date, extra services, addresses, weight and dimensions are added in the same
            // order as for labels; no metadata options are sent for prices.
            SetShippingDate(source.PostmarkDate);

            // The parameterless overload reads the services and Value from priceReqIB, set just
            // above.
            InitExtraServicesList();

            var toAddress = source.ToAddress.ToDto();

            var fromAddress = source.FromAddress.ToDto();

            var isAddressApoFpoDpo = IsAddressApoFpoDpo(toAddress);

            SetWeight(source.Weight, source.WeightUnit);

            SetDimension(source.Dimensions);

            // International destinations get a customs info id; an empty items list yields an
            // empty id, which is still added because it is not null.
            if (toAddress.IsInternational)
            {
                string objectID = GetObjectId(source?.CustomsForm);
                createParam.Add("shipment[customs_info][id]", objectID);
            }

            var nullParams = createParam.Where(p => p.Value == null).Select(p => p.Key).ToList();
            foreach (var item in nullParams)
                createParam.Remove(item);

            return createParam;
        }

        /// <summary>
        /// Returns a readable name for a PB special-service id. A lookup that throws is logged at
        /// Debug, and an empty result falls back to the id itself, so an unknown id such as "Cert"
        /// comes back unchanged.
        /// </summary>
        public static string GetServiceDescription(string serviceID)
        {
            string description = string.Empty;
            try
            {
                // The lookup is done through the PB helper; any exception it throws is caught
                // below.
                description = wbPBApi.Helpers.PbHelper.GetUspsAdditionalServiceDescFromStr(serviceID);
            }
            catch (Exception ex)
            {
                logger.Debug($"Can not get service description for '{serviceID}'", ex);
            }
            if (string.IsNullOrEmpty(description))
            {
                description = serviceID;
            }

            return description;
        }
        /// <summary>
        /// Set DTO price response from PB type
        /// </summary>
        /// <param name="source"></param>
        /// <param name="cred"></param>
        /// <returns></returns>
        public static PriceResponseType FromDto(this wbPB.Models.Shipment source, CredentialsType cred)
        {
            var destination = new PriceResponseType
            {
                RequestId = source.ShipmentId
            };
            // With no rates, only RequestId and User are filled and the amounts stay null.
            var rate = source.Rates.FirstOrDefault();
            if (rate != null)
            {
                // DeliveryCommitment and its day count must be present and numeric, or int.Parse
                // throws.
                var deliveryDays = int.Parse(rate.DeliveryCommitment.MaxEstimatedNumberOfDays);
                // Postage comes from the base charge; the total, set below, comes from the total
                // carrier charge.
                destination.PostageAmount = Convert.ToDouble(rate.BaseCharge);

                // UspsPriceResponse is created only inside this branch, together with an empty
                // Pricing string.
                if (rate.SpecialServices != null)
                {
                    // FeesAmount is the sum of all special-service fees; for example, 1.00 and
                    // 2.40 give 3.40.
                    destination.FeesAmount = (double?)rate.SpecialServices.Sum(s => s.Fee);
                    destination.UspsPriceResponse = new UspsResponseType();
                    destination.UspsPriceResponse.Pricing = "";
                    var specialServices = rate.SpecialServices ?? new List<wbPB.Models.SpecialService>();
                    if (specialServices.Any())
                    {
                        destination.UspsPriceResponse.Fees = new UspsResponseType.FeesLocalType();
                        StringBuilder feeDesc = new StringBuilder();
                        // Fee names use GetServiceDescription, so the price response shows
                        // readable names where the lookup succeeds, unlike the label path, which
                        // shows raw ids.
                        var serviceDesc = GetServiceDescription(specialServices.FirstOrDefault().SpecialServiceId);
                        feeDesc.AppendFormat($"{serviceDesc} {specialServices.FirstOrDefault().Fee:C}");
                        destination.UspsPriceResponse.Fees.Fee.Add(new FeeType
                        {
                            Name = serviceDesc,
                            Fee = Convert.ToDouble(specialServices.FirstOrDefault().Fee)
                        });
                        // Remaining services are appended in order, each on a new line of the
                        // debug text.
                        foreach (var spec in specialServices.Skip(1))
                        {
                            serviceDesc = GetServiceDescription(spec.SpecialServiceId);
                            feeDesc.AppendFormat($"{Environment.NewLine}{serviceDesc} {spec.Fee:C}");
                            destination.UspsPriceResponse.Fees.Fee.Add(new FeeType
                            {
                                Name = serviceDesc,
                                Fee = Convert.ToDouble(spec.Fee)
                            });
                        }
                        logger.Debug(feeDesc.ToString());
                    }
                }
                else
                {
                    destination.FeesAmount = 0d;
                }
                // TotalAmount and Zone come from the same rate; Zone is written on
                // UspsPriceResponse, which the special-services branch creates.
                destination.TotalAmount = Convert.ToDouble(rate.TotalCarrierCharge);
                destination.UspsPriceResponse.Zone = Convert.ToInt32(rate.DestinationZone);
            }

            // The balance lookup runs after the rate mapping and returns null when the account
            // call fails.
            destination.User = CheckBalancePB(cred);
            return destination;
        }

        /// <summary>
        /// Get user info, balance
        /// </summary>
        /// <param name="cred"></param>
        /// <returns></returns>
        static UserType CheckBalancePB(CredentialsType cred)
        {
            UserType user = null;
            try
            {
                var accApi = new wbPB.Api.CarrierAccountApi(wbPB.Helpers.ApiHelpers.Config);
                // Balances are requested with the configured developer id and the caller's user
                // name.
                var accountBalance = accApi.GetAccountBalances(wbPB.Helpers.ApiHelpers.GetwbDeveloperId(), cred.UserName, null);
                // The first account line provides type, number and balance. With no lines, a fixed
                // test user with a balance of 10000 is returned instead.
                user = accountBalance.AccountLines.Any()
                    ? new UserType
                    {
                        AccountType = accountBalance.AccountLines.FirstOrDefault().AccountType ?? "PitneyBowes",
                        BillingType = accountBalance.AccountLines.FirstOrDefault().AccountNumber ?? "",
                        AccountBalance = Convert.ToDouble(accountBalance.AccountLines.FirstOrDefault()?.AvailableBalance)
                    }
                    : new UserType
                    {
                        AccountType = "PitneyBowes Test",
                        BillingType = "TEST " + cred.UserName,
                        AccountBalance = 10000, // mock for Test Account
                    };
                return user;
            }
            catch (ApiException ex)
            {
                // API and other errors are only logged with their message, so the method returns
                // null instead of failing the price or label call.
                logger.Error(ex.Message);
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }

            // Reached only after an exception; user is still null at that point.
            return user;

        }
        /// <summary>
        /// Set Dto price response from IB type
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public static PriceResponseType FromDto(this wbIB.PriceResponse source)
        {
            // Copies the IB price response amounts and USPS pricing and fees; zone is not part of
            // this mapping.
            var destination = new PriceResponseType();
            destination.RequestId = source.request_id;
            destination.PostageAmount = source.postage_amount;
            destination.FeesAmount = source.fees_amount;
            destination.TotalAmount = source.total_amount;

            if (source.usps != null)
            {
                destination.UspsPriceResponse = new UspsResponseType();
                destination.UspsPriceResponse.Pricing = source.usps.pricing;
                if (source.usps.fees != null && source.usps.fees.Any())
                {
                    destination.UspsPriceResponse.Fees = new UspsResponseType.FeesLocalType();
                    foreach (var item in source.usps.fees)
                    {
                        destination.UspsPriceResponse.Fees.Fee.Add(new FeeType()
                        {
                            Name = item.name,
                            Fee = item.fee
                        });
                    }
                }
            }

            if (source.user != null)
            {
                destination.User = new UserType();
                destination.User.AccountType = source.user.account_type;
                destination.User.BillingType = source.user.billing_type;
                // The IB balance is assigned directly, without the GetValueOrDefault used in the
                // label mapping.
                destination.User.AccountBalance = source.user.account_balance;
            }

            return destination;
        }

        #endregion

        #region PMOD
        /// <summary>
        /// Selects the cheapest USPS rate for a label and returns its RateID in a
        /// ShipmentLabelType. No fees or amounts are mapped, and with no rates the RateID stays
        /// unset without an error.
        /// </summary>
        public static ShipmentLabelType FromDtoShip(this wbEP.Shipment source, wbXMLRequest.wbNPS.PMODLocalType root)
        {
            // Filtering uses the label request's Usps.MailClass, so root.PMODRequest.LabelRequest
            // must be set.
            var labelRequest = root.PMODRequest.LabelRequest;
            var destination = new wbXMLRequest.ShipmentLabelType
            {
                ShipmentID = source.id
            };

            var carrierList = new List<string> { Carriers.USPS.ToString() };

            // A USPS carrier message from EP aborts before the rates are examined.
            CheckApiUSPSErrorMessage(source);

            List<RatesType> ratesUSPS = new List<RatesType>();

            // Same selection rules as the label FromDto: USPS only, optional MailClass filter
            // ignoring case, then the cheapest rate, with the earliest kept on ties.
            if (source.rates != null && source.rates.Any())
            {
                var rates = new List<RatesType>();
                foreach (var rate in source.rates)
                {
                    var epRate = EP.Extensions.FromDto(rate);
                    rates.Add(epRate);
                    if (epRate.Carrier.ToUpper() == Carriers.USPS.ToString().ToUpper())
                        ratesUSPS.Add(epRate);
                }
                if (ratesUSPS.Any())
                {
                    if (!string.IsNullOrEmpty(labelRequest.Usps.MailClass))
                    {
                        ratesUSPS = ratesUSPS.Where(r => r.Service.Equals(labelRequest.Usps.MailClass, StringComparison.InvariantCultureIgnoreCase)).ToList();
                        if (!ratesUSPS.Any())
                        {
                            var messages = string.Join(", ", source.rates.Select(s => s.service).ToArray());
                            string err =
                                $"The '{labelRequest.Usps.MailClass}' service level (MailClass) you have selected for this '{string.Join(", ", carrierList.ToArray())}' carrier is not available for the shape" + Environment.NewLine + $"Can not find rate from returned: {messages}";
                            destination.RateID = string.Empty;

                            PMODController.WriteOutputError(err, "Wrong input");
                            throw new Exception(err);
                        }
                    }

                    var ratesMin = (ratesUSPS.Count == 1) ? ratesUSPS.FirstOrDefault() :
                                    ratesUSPS.Aggregate((rateMin, x) => rateMin == null || x.Rate < rateMin.Rate ? x : rateMin);
                    if (ratesMin != null)
                    {
                        // Only the rate id is kept; the caller uses it to buy this rate.
                        destination.RateID = ratesMin.RateID;
                    }
                    else
                    {
                        var messages = string.Join(", ", source.rates.Select(s => s.service).ToArray());
                        string err =
                            $"The service level you have selected for this carrier is not available for the shape, weight or destination ZIP Code" + Environment.NewLine + $"Can not find min rate from returned: {messages}";
                        destination.RateID = string.Empty;
                        PMODController.WriteOutputError(err, "An unknown exception!");
                        throw new Exception(err);
                    }
                }
                else
                {
                    var carrAcc = source.rates.GroupBy(s => s.carrier).Select(s => s.Key).ToArray();
                    string err = $"The request allows using {((carrierList.Count > 1) ? "the following Carriers: " + string.Join(", ", carrierList) : $"'{carrierList.FirstOrDefault()}' Carrier only")}" + Environment.NewLine
                        + $"But for selected Carrier Account a carriers list contains: {string.Join(", ", carrAcc)}";
                    destination.RateID = string.Empty;
                    PMODController.WriteOutputError(err, "An unknown exception!");
                    throw new Exception(err);
                }
            }


            // The result has ShipmentID from the EP shipment and RateID from the cheapest matching
            // rate.
            return destination;
        }

        /// <summary>
        /// Set DTO price response from EP type
        /// </summary>
        /// <param name="source"></param>
        /// <param name="root"></param>
        /// <returns></returns>
        public static wbXMLRequest.PriceResponseType FromDto(this wbEP.Shipment source, wbXMLRequest.wbNPS.PMODLocalType root)
        {
            // Maps an EP shipment to a price response using the price request's mail class. Unlike
            // the label variant, it writes RateID into root.PMODResponse without creating it, so
            // PMODResponse must already exist.
            var priceRequest = root.PMODRequest.PriceRequest;

            var destination = new PriceResponseType
            {
                RequestId = source.id,
                User = new UserType() { AccountBalance = string.Equals(source?.mode, "test", StringComparison.InvariantCultureIgnoreCase) ? 10000d : 0d }
            };

            var carrierList = new List<string> { Carriers.USPS.ToString() };

            CheckApiUSPSErrorMessage(source);

            List<RatesType> ratesUSPS = new List<RatesType>();

            if (source.rates != null && source.rates.Any())
            {
                var rates = new List<RatesType>();
                foreach (var rate in source.rates)
                {
                    var epRate = EP.Extensions.FromDto(rate);
                    rates.Add(epRate);
                    if (epRate.Carrier.ToUpper() == Carriers.USPS.ToString().ToUpper())
                        ratesUSPS.Add(epRate);
                }
                if (ratesUSPS.Any())
                {
                    if (!string.IsNullOrEmpty(priceRequest.UspsPrice.MailClass))
                    {
                        ratesUSPS = ratesUSPS.Where(r => r.Service.Equals(priceRequest.UspsPrice.MailClass, StringComparison.InvariantCultureIgnoreCase)).ToList();
                        if (!ratesUSPS.Any())
                        {
                            var messages = string.Join(", ", source.rates.Select(s => s.service).ToArray());
                            string err =
                                $"The '{priceRequest.UspsPrice.MailClass}' service level (MailClass) you have selected for this '{string.Join(", ", carrierList.ToArray())}' carrier is not available for the shape" + Environment.NewLine + $"Can not find rate from returned: {messages}";
                            // On a missing mail class match, RateID is cleared and the total
                            // zeroed before throwing.
                            root.PMODResponse.RateID = string.Empty;
                            destination.TotalAmount = 0d;

                            PMODController.WriteOutputError(err, "An unknown exception!");
                            throw new Exception(err);
                        }
                    }

                    // The cheapest rate wins and ties keep the earliest; its RateID and Rate fill
                    // the response.
                    var ratesMin = (ratesUSPS.Count == 1) ? ratesUSPS.FirstOrDefault() :
                                    ratesUSPS.Aggregate((rateMin, x) => rateMin == null || x.Rate < rateMin.Rate ? x : rateMin);
                    if (ratesMin != null)
                    {
                        root.PMODResponse.RateID = ratesMin.RateID;
                        destination.TotalAmount = ratesMin.Rate;
                    }
                    else
                    {
                        var messages = string.Join(", ", source.rates.Select(s => s.service).ToArray());
                        string err =
                            $"The service level you have selected for this carrier is not available for the shape, weight or destination ZIP Code" + Environment.NewLine + $"Can not find min rate from returned: {messages}";
                        root.PMODResponse.RateID = string.Empty;
                        destination.TotalAmount = 0d;
                        PMODController.WriteOutputError(err, "An unknown exception!");
                        throw new Exception(err);
                    }
                }
                else
                {
                    var carrAcc = source.rates.GroupBy(s => s.carrier).Select(s => s.Key).ToArray();
                    string err = $"The request allows using {((carrierList.Count > 1) ? "the following Carriers: " + string.Join(", ", carrierList) : $"'{carrierList.FirstOrDefault()}' Carrier only")}" + Environment.NewLine
                        + $"But for selected Carrier Account a carriers list contains: {string.Join(", ", carrAcc)}";
                    root.PMODResponse.RateID = string.Empty;
                    destination.TotalAmount = 0d;
                    PMODController.WriteOutputError(err, "An unknown exception!");
                    throw new Exception(err);
                }
            }

            // Same fee split as for labels: the PostageFee entry is removed from source.fees and
            // becomes PostageAmount, and the others are added to source.FeeAmt and listed in
            // UspsPriceResponse.Fees.
            var fees = source.fees;

            var postageFeeType = fees.FirstOrDefault(p => p.type == "PostageFee");
            if (postageFeeType != null && fees.Remove(postageFeeType))
                destination.PostageAmount = postageFeeType.amount;

            var destUspsFees = new List<FeeEPType>();
            if (fees.Any())
            {
                var firstFee = fees.FirstOrDefault();

                StringBuilder feeDesc = new StringBuilder();
                feeDesc.AppendFormat($"{firstFee.type} {firstFee.amount:C}");
                source.FeeAmt += firstFee.amount;
                destUspsFees.Add(firstFee.FromDto());

                foreach (var fee in fees.Skip(1))
                {
                    feeDesc.AppendFormat($"; {fee.type} {fee.amount:C}");
                    source.FeeAmt += fee.amount;
                    destUspsFees.Add(fee.FromDto());
                }
                source.FeesD = feeDesc.ToString();
                destination.FeesAmount = source.FeeAmt;
            }

            // UspsPriceResponse is always created here; Zone is set only when usps_zone parses.
            destination.UspsPriceResponse = new UspsResponseType();

            if (Int32.TryParse(source.usps_zone, out int zone))
            {
                destination.UspsPriceResponse.Zone = zone;
            }
            if (destUspsFees.Any())
            {
                destination.UspsPriceResponse.Fees = new UspsResponseType.FeesLocalType();
                foreach (var fee in destUspsFees)
                {
                    destination.UspsPriceResponse.Fees.Fee.Add(new FeeType
                    {
                        Name = fee.Type,
                        Fee = fee.Amount
                    });
                }
            }

            return destination;
        }

        /// <summary>
        /// Set Dto fee from EP fee type
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public static FeeEPType FromDto(this wbEP.Fee source)
        {
            // Copies an EP fee one to one, including the charged and refunded flags.
            return new FeeEPType()
            {
                Amount = source.amount,
                Type = source.type,
                Charged = source.charged,
                Refunded = source.refunded
            };
        }
        #endregion

        #region PB address

        /// <summary>
        /// Set PB address from DTO to address type, validated when requested
        /// </summary>
        /// <param name="address"></param>
        /// <param name="Config"></param>
        /// <param name="needToValidate"></param>
        /// <returns></returns>
        public static wbPB.Models.Address ToDto(this ToAddressType address, wbPB.Client.Configuration Config, bool needToValidate)
        {
            // Line1 is always the first entry, even when null; Line2 and Line3 are added only when
            // non-empty after trimming.
            var lines = new List<string>() { address.Line1?.Trim() };
            if (!string.IsNullOrEmpty(address.Line2?.Trim())) lines.Add(address.Line2?.Trim());
            if (!string.IsNullOrEmpty(address.Line3?.Trim())) lines.Add(address.Line3?.Trim());

            // Name is "First Last" when a first name exists, otherwise just the last name: "  Ann
            // " and "Lee" give "Ann Lee".
            var name = (string.IsNullOrEmpty(address.FirstName?.Trim()) ? "" : address.FirstName?.Trim() + " ") + address.LastName?.Trim();

            // The company name is stripped to letters, digits, dots and underscores, with each run
            // of other characters replaced by one space.
            var dest = new wbPB.Models.Address(lines,
                                               string.Empty,
                                               address.City,
                                               RemoveSpecialCharacters(address.CompanyName?.Trim()),
                                               address.CountryCode?.Trim(),
                                               null,
                                               address.Email?.Trim(),
                                               name,
                                               address.PhoneNumber?.Trim(),
                                               address.PostalCode?.Trim(),
                                               false,
                                               address.State?.Trim());
            // With validation requested, the remote validator decides the result, and the
            // validated address is what gets returned.
            if (needToValidate)
            {
                var validated = new wbPB.Api.AddressValidationApi(Config).VerifyAddress(dest, true, null);
                // IsValidated is cleared first; NOT_VALIDATED sets it to false, the unchanged
                // statuses set it to true, and VALIDATED_CHANGED leaves it null.
                dest.IsValidated = null;
                switch (validated.Status)
                {
                    case wbPB.StatusEnum.NOT_VALIDATED:
                        dest.IsValidated = false;
                        break;
                    // The corrected values are written back into the caller's DTO address, so
                    // later code that reads the request sees the validated city, name, lines and
                    // codes.
                    case wbPB.StatusEnum.VALIDATED_CHANGED:
                        address.City = validated.CityTown;
                        address.CompanyName = validated.Company;
                        address.CountryCode = validated.CountryCode;
                        address.Email = validated.Email;
                        address.State = validated.StateProvince;
                        address.PostalCode = validated.PostalCode;
                        address.LastName = validated.Name;
                        address.PhoneNumber = validated.Phone;
                        // Up to three lines overwrite Line1 to Line3 by position; lines that are
                        // null leave the existing DTO value in place.
                        if (validated.AddressLines != null)
                        {
                            if (validated.AddressLines.ElementAtOrDefault(0) != null) address.Line1 = validated.AddressLines[0];
                            if (validated.AddressLines.ElementAtOrDefault(1) != null) address.Line2 = validated.AddressLines[1];
                            if (validated.AddressLines.ElementAtOrDefault(2) != null) address.Line3 = validated.AddressLines[2];
                            // A fourth line is appended to Line3 with a space: lines a, b, c and d
                            // give Line3 "c d".
                            if (validated.AddressLines.ElementAtOrDefault(3) != null) address.Line3 = address.Line3 + " " + validated.AddressLines[3];
                        }
                        break;
                    case wbPB.StatusEnum.VALIDATED_AND_NOT_CHANGED:
                    case wbPB.StatusEnum.NOT_CHANGED:
                        dest.IsValidated = true;
                        break;
                    // Any other status throws ArgumentOutOfRangeException, which aborts the
                    // shipment build.
                    default:
                        throw new ArgumentOutOfRangeException();
                }
                return validated;
            }
            // Without validation, the locally built address is returned and no remote call is
            // made.
            return dest;
        }

        /// <summary>
        /// Set PB address from DTO from address type, validated when requested
        /// </summary>
        /// <param name="address"></param>
        /// <param name="Config"></param>
        /// <param name="needToValidate"></param>
        /// <returns></returns>
        public static wbPB.Models.Address ToDto(this FromAddressType address, wbPB.Client.Configuration Config, bool needToValidate)
        {
            // Same conversion as for the destination address: trimmed lines, a combined name, and
            // a stripped company.
            var lines = new List<string>() { address.Line1?.Trim() };
            if (!string.IsNullOrEmpty(address.Line2?.Trim())) lines.Add(address.Line2?.Trim());
            if (!string.IsNullOrEmpty(address.Line3?.Trim())) lines.Add(address.Line3?.Trim());

            // An empty first name gives just the trimmed last name, without a leading space.
            var name = (string.IsNullOrEmpty(address.FirstName?.Trim()) ? "" : address.FirstName?.Trim() + " ") + address.LastName?.Trim();

            var dest = new wbPB.Models.Address(lines,
                                               string.Empty,
                                               address.City,
                                               RemoveSpecialCharacters(address.CompanyName?.Trim()),
                                               address.CountryCode?.Trim(),
                                               null,
                                               address.Email?.Trim(),
                                               name,
                                               address.PhoneNumber?.Trim(),
                                               address.PostalCode?.Trim(),
                                               false,
                                               address.State?.Trim());
            if (needToValidate)
            {
                // The sender address is also verified remotely; a VALIDATED_CHANGED result
                // rewrites the request's FromAddress fields.
                var validated = new wbPB.Api.AddressValidationApi(Config).VerifyAddress(dest, true, null);
                dest.IsValidated = null;
                switch (validated.Status)
                {
                    case wbPB.StatusEnum.NOT_VALIDATED:
                        dest.IsValidated = false;
                        break;
                    case wbPB.StatusEnum.VALIDATED_CHANGED:
                        address.City = validated.CityTown;
                        address.CompanyName = validated.Company;
                        address.CountryCode = validated.CountryCode;
                        address.Email = validated.Email;
                        address.State = validated.StateProvince;
                        address.PostalCode = validated.PostalCode;
                        address.LastName = validated.Name;
                        address.PhoneNumber = validated.Phone;
                        if (validated.AddressLines != null)
                        {
                            if (validated.AddressLines.ElementAtOrDefault(0) != null) address.Line1 = validated.AddressLines[0];
                            if (validated.AddressLines.ElementAtOrDefault(1) != null) address.Line2 = validated.AddressLines[1];
                            if (validated.AddressLines.ElementAtOrDefault(2) != null) address.Line3 = validated.AddressLines[2];
                            // Extra validated lines beyond the third are joined onto Line3 with a
                            // space.
                            if (validated.AddressLines.ElementAtOrDefault(3) != null) address.Line3 = address.Line3 + " " + validated.AddressLines[3];
                        }
                        break;
                    case wbPB.StatusEnum.VALIDATED_AND_NOT_CHANGED:
                    case wbPB.StatusEnum.NOT_CHANGED:
                        dest.IsValidated = true;
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
                // The validator's address replaces the built one as the result.
                return validated;
            }
            return dest;
        }

        #endregion

        #region EP request parameters

        /// <summary>
        /// Adds an EP option entry for each requested label service. The whole body is wrapped in a
        /// catch that only logs, so problems here never stop the request, but they can leave later
        /// services unadded.
        /// </summary>
        public static void InitExtraServicesList(LabelRequestType source)
        {
            try
            {
                // No Services block means no extra options.
                if (source.Usps.Services == null)
                    return;

                // Each name is parsed on its own, ignoring case. A name that cannot be parsed is
                // logged and skipped, so the other options are still added.
                var services = new List<ExtraServices>();
                foreach (var item in source.Usps.Services.Service)
                {
                    // Parsing ignores case, so "certified" matches Certified; names that do not
                    // parse are logged and skipped.
                    if (Enum.TryParse(item, true, out ExtraServices parsed))
                        services.Add(parsed);
                    else
                        logger.Debug($"Not supported value: {item}");
                }
                // Mapped services use continue to skip the "not supported" log at the end of the
                // loop; unmapped ones fall through to it.
                foreach (var service in services)
                {
                    switch (service)
                    {
                        case ExtraServices.Certified:
                            createParam.Add("shipment[options][certified_mail]", true);
                            continue;
                        // Several signature services write the same delivery_confirmation key.
                        // Requesting two of them makes the second Add throw; the outer catch logs
                        // it, and the services after it in the list are not added.
                        case ExtraServices.SignatureConfirmation:
                            createParam.Add("shipment[options][delivery_confirmation]", "SIGNATURE");
                            continue;
                        // Insurance is sent only when Value is positive, as a string from
                        // Value.ToString in the current culture.
                        case ExtraServices.Insurance:
                            if (source.Value > 0d)
                                createParam.Add("shipment[options][carrier_insurance_amount]", source.Value.ToString());
                            continue;
                        case ExtraServices.Registered:
                            createParam.Add("shipment[options][registered_mail]", true);
                            continue;
                        case ExtraServices.ReturnReceiptElectronic:
                            createParam.Add("shipment[options][return_receipt]", true);
                            continue;
                        // Each signature level maps to its own delivery_confirmation text; only
                        // one can be added per request.
                        case ExtraServices.AdultSignature:
                            createParam.Add("shipment[options][delivery_confirmation]", "ADULT_SIGNATURE");
                            continue;
                        case ExtraServices.SignatureRestricted:
                            createParam.Add("shipment[options][delivery_confirmation]", "SIGNATURE_RESTRICTED");
                            continue;
                        case ExtraServices.AdultSignatureRestricted:
                            createParam.Add("shipment[options][delivery_confirmation]", "ADULT_SIGNATURE_RESTRICTED");
                            continue;
                        case ExtraServices.IndirectSignature:
                            createParam.Add("shipment[options][delivery_confirmation]", "INDIRECT_SIGNATURE");
                            continue;
                        case ExtraServices.AdditionalHandling:
                            createParam.Add("shipment[options][additional_handling]", true);
                            continue;
                        case ExtraServices.Alcohol:
                            createParam.Add("shipment[options][alcohol]", true);
                            continue;
                        case ExtraServices.SaturdayDelivery:
                            createParam.Add("shipment[options][saturday_delivery]", true);
                            continue;
                        case ExtraServices.DryIce:
                            createParam.Add("shipment[options][dry_ice]", true);
                            continue;
                        // Fragile, Restricted, Adult, HoldForPickup and any other value have no EP
                        // option; they are logged as not supported.
                        case ExtraServices.Fragile:
                        case ExtraServices.Restricted:
                        case ExtraServices.Adult:
                        case ExtraServices.HoldForPickup:
                        default:
                            break;
                    }
                    // Reached only by services without a mapping.
                    logger.Debug($"Not supported value: {service}");
                }
            }
            catch (Exception ex)
            {
                // The exception is logged with this message and swallowed; createParam keeps
                // whatever entries were added before the failure.
                string message = $"Can not parse ExtraServices: {source.Usps.Services.Service}";
                logger.ErrorException(message, ex);
            }
        }

        /// <summary>
        /// Price-request variant that reads services and Value from priceReqIB, so a price ToDto
        /// must set it first.
        /// </summary>
        public static void InitExtraServicesList()
        {
            try
            {
                if (priceReqIB.UspsPrice.Services == null)
                    return;

                var serviceList = priceReqIB.UspsPrice.Services.Service;
                // An empty service list skips the parsing entirely.
                if (serviceList.Any())
                {
                    var services = new List<ExtraServices>();
                    foreach (var item in serviceList)
                    {
                        if (Enum.TryParse(item, true, out ExtraServices parsed))
                            services.Add(parsed);
                        else
                            logger.Debug($"Not supported value: {item}");
                    }
                    foreach (var service in services)
                    {
                        switch (service)
                        {
                            case ExtraServices.Certified:
                                createParam.Add("shipment[options][certified_mail]", true);
                                continue;
                            case ExtraServices.SignatureConfirmation:
                                createParam.Add("shipment[options][delivery_confirmation]", "SIGNATURE");
                                continue;
                            case ExtraServices.Insurance:
                                if (priceReqIB.Value > 0d)
                                    createParam.Add("shipment[options][carrier_insurance_amount]", priceReqIB.Value.ToString());
                                continue;
                            case ExtraServices.Registered:
                                createParam.Add("shipment[options][registered_mail]", true);
                                continue;
                            case ExtraServices.ReturnReceiptElectronic:
                                createParam.Add("shipment[options][return_receipt]", true);
                                continue;
                            case ExtraServices.AdultSignature:
                                createParam.Add("shipment[options][delivery_confirmation]", "ADULT_SIGNATURE");
                                continue;
                            case ExtraServices.SignatureRestricted:
                                createParam.Add("shipment[options][delivery_confirmation]", "SIGNATURE_RESTRICTED");
                                continue;
                            case ExtraServices.AdultSignatureRestricted:
                                createParam.Add("shipment[options][delivery_confirmation]", "ADULT_SIGNATURE_RESTRICTED");
                                continue;
                            case ExtraServices.IndirectSignature:
                                createParam.Add("shipment[options][delivery_confirmation]", "INDIRECT_SIGNATURE");
                                continue;
                            case ExtraServices.AdditionalHandling:
                                createParam.Add("shipment[options][additional_handling]", true);
                                continue;
                            case ExtraServices.Alcohol:
                                createParam.Add("shipment[options][alcohol]", true);
                                continue;
                            case ExtraServices.SaturdayDelivery:
                                createParam.Add("shipment[options][saturday_delivery]", true);
                                continue;
                            // DryIce is logged as an error and not added on this path, unlike the
                            // label variant, which adds shipment[options][dry_ice].
                            case ExtraServices.DryIce:
                                logger.Error("ExtraServices.DryIce not supported for PMOD yet");
                                continue;
                            case ExtraServices.Fragile:
                            case ExtraServices.Restricted:
                            case ExtraServices.Adult:
                            case ExtraServices.HoldForPickup:
                            default:
                                break;
                        }
                        logger.Debug($"Not supported value: {service}");
                    }
                }
            }
            catch (Exception ex)
            {
                string message = $"Can not parse ExtraServices: {priceReqIB.UspsPrice.Services.Service}";
                logger.ErrorException(message, ex);
            }
        }

        /// <summary>
        /// Adds the EP label date: the end of the postmark day, or the end of today when the
        /// postmark is empty or fails to parse.
        /// </summary>
        static void SetShippingDate(string postmarkDate)
        {
            // Midnight tomorrow minus 1 ms, so the time part is 23:59:59.999 on the chosen day.
            var shipDate = DateTime.Now.Date.AddDays(1).AddMilliseconds(-1);
            try
            {
                if (!string.IsNullOrEmpty(postmarkDate))
                {
                    var date = Convert.ToDateTime(postmarkDate);
                    shipDate = date.Date.AddDays(1).AddMilliseconds(-1);
                }
            }
            catch (Exception ex)
            {
                // Unlike the PB path, a parse failure is only logged and the default date is used.
                logger.ErrorException("PostmarkDate parse error", ex);
            }
            // Formatted with the local offset, such as a day D as "D'T'23:59:59 +02:00";
            // milliseconds are dropped by the format.
            createParam.Add("shipment[options][label_date]", string.Format("{0:yyyy-MM-dd'T'HH:mm:ss zzz}", shipDate));
        }

        /// <summary>
        /// Sets a customs item's weight and unit from the DTO's weight and unit name.
        /// </summary>
        static void WeightConverter(CustomsFormType.CustomsItemsLocalType source, wbEP.CustomsItem destination)
        {
            // Base factor used as is for KG; G divides it by 1000, LB uses 16, and any other
            // parsed unit uses 1.
            double factor = 35.27396;
            // Parsing is case-sensitive, so "kg" fails and falls to the times-16 branch.
            if (Enum.TryParse(source.WeightUnit, out EP.WeightUnits weightUnit))
            {
                switch (weightUnit)
                {
                    // 500 G becomes 500 × 0.03527396 = 17.63698.
                    case EP.WeightUnits.G:
                        factor /= 1000d;
                        break;
                    // 2 LB becomes 32.
                    case EP.WeightUnits.LB:
                        factor = 16d;
                        break;
                    case EP.WeightUnits.KG:
                        break;
                    // Any other parsed unit keeps the weight unchanged: factor 1.
                    default:
                        factor = 1d;
                        break;
                }
                destination.Weight = source.Weight * factor;
            }
            else
            {
                // An unparsed unit multiplies by 16, the same as LB.
                destination.Weight = source.Weight * 16d;
            }
            // On a failed parse, weightUnit holds the enum's default value, and that is what gets
            // stored.
            destination.WeightUnit = weightUnit;
        }

        /// <summary>
        /// Adds shipment[parcel][weight] using decimal math; zero or negative weight adds nothing
        /// at all.
        /// </summary>
        static void SetWeight(decimal weight, string weightUnit)
        {
            // Example conversions: 3 LB gives 48, 2 KG gives 70.54792, and 250 G gives 8.818490.
            if (weight > 0)
            {
                decimal factor = 35.27396m;
                // Parsing is case-sensitive; "lb" fails and falls to the times-16 line below.
                if (Enum.TryParse(weightUnit, out EP.WeightUnits unit))
                {
                    switch (unit)
                    {
                        case EP.WeightUnits.LB:
                            factor = 16;
                            break;
                        case EP.WeightUnits.G:
                            factor /= 1000;
                            break;
                        case EP.WeightUnits.KG:
                            break;
                        default:
                            factor = 1;
                            break;
                    }
                    createParam.Add("shipment[parcel][weight]", weight * factor);
                    return;
                }
                // An unknown or empty unit is handled like LB: 1.5 gives 24.
                createParam.Add("shipment[parcel][weight]", weight * 16);
            }
        }

        /// <summary>
        /// Adds all three dimensions once any of them is positive, so a 0 side is still sent as 0.
        /// </summary>
        static void SetDimension(DimensionsType dimensions)
        {
            if (dimensions != null)
            {
                // With all sides zero or negative, no dimension keys are added.
                if (dimensions.Height > 0 || dimensions.Width > 0 || dimensions.Length > 0)
                {
                    createParam.Add("shipment[parcel][height]", dimensions.Height);
                    createParam.Add("shipment[parcel][width]", dimensions.Width);
                    createParam.Add("shipment[parcel][length]", dimensions.Length);
                }
            }
        }

        /// <summary>
        /// Set EP customs item from DTO customs item type
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public static wbEP.CustomsItem ToDto(this CustomsFormType.CustomsItemsLocalType source)
        {
            // Builds an EP customs item from a DTO item and keeps a reference to the source item
            // on it.
            var destination = new wbEP.CustomsItem();
            // The original DTO item is stored alongside the converted fields.
            destination.item = source;
            destination.OriginCountry = source.OriginCountryCode;
            destination.Quantity = source.Quantity;
            destination.HsTariffNumber = source.HsTariffNumber;
            destination.Description = source.Description;
            destination.ItemValue = source.Value;
            // Weight and WeightUnit are filled by WeightConverter, which applies the same factors
            // as SetWeight.
            WeightConverter(source, destination);
            return destination;
        }

        /// <summary>
        /// Creates an EP customs info object through restService and returns its id. Any failure,
        /// including a null form, is logged and rethrown as a plain Exception carrying both
        /// messages.
        /// </summary>
        static string GetObjectId(CustomsFormType customsForm)
        {
            string objectId = string.Empty;
            string prefix = "customs_info";
            try
            {
                // An empty items list returns an empty id without a remote call; the caller still
                // adds it, because it is not null.
                if (!customsForm.CustomsItems.Any())
                    return objectId;

                // Contents explanation and restriction comments both come from
                // RestrictionComments, with "" used when it is null; eel_pfc is a fixed value.
                var customsParams = new Dictionary<string, object>
                {
                    { prefix + "[contents_type]", customsForm.ContentsType },
                    { prefix + "[contents_explanation]", customsForm.RestrictionComments ?? "" },
                    { prefix + "[restriction_type]", customsForm.RestrictionType },
                    { prefix + "[restriction_comments]", customsForm.RestrictionComments ?? "" },
                    { prefix + "[eel_pfc]", "NOEEI 30.37(a)" }
                };

                // Keys use the list index i, so a null item leaves a gap in the numbering rather
                // than shifting later items down.
                for (int i = 0; i < customsForm.CustomsItems.Count; i++)
                {
                    var item = customsForm.CustomsItems[i];
                    if (item != null)
                    {
                        // ConvertToParam adds the converted item's fields under the prefix
                        // "customs_info[customs_items][i]".
                        item.ToDto()?.ConvertToParam($"{prefix}[customs_items][{i}]", customsParams);
                    }
                }
                // The non-delivery option comes from priceReqIB, not from the form, so it reflects
                // the last price request that set that field.
                customsParams.Add(prefix + "[non_delivery_option]", priceReqIB.NonDeliveryOption);

                // Null values are removed before the call, the same way as for the shipment
                // parameters.
                var nullParams = customsParams.Where(p => p.Value == null).Select(p => p.Key).ToList();
                foreach (var key in nullParams)
                    customsParams.Remove(key);

                // Creating customs info is a remote call; a null reply leaves the id empty.
                var customsInfo = restService.CreateCustomInfo(customsParams);
                if (customsInfo != null)
                {
                    objectId = customsInfo.id;
                }
            }
            catch (Exception ex)
            {
                // The inner exception's message is folded into the new message text.
                string message = "Cannot get [" + prefix + "] ObjectID";
                logger.ErrorException(message, ex);
                throw new Exception(message + " " + ex.Message);
            }
            return objectId;
        }

        /// <summary>
        /// Aborts the EP conversion when the shipment carries any message from the USPS carrier.
        /// </summary>
        static void CheckApiUSPSErrorMessage(wbEP.Shipment source)
        {
            // The carrier is compared case-insensitively; messages from other carriers are
            // ignored.
            if (source.messages.Any(m => m.carrier.ToUpper() == "USPS"))
            {
                var messages = source.messages.Where(m => m.carrier.ToUpper() == "USPS").Select(m => m.message);
                // Only the first USPS message is shown in the error.
                string err = "The requirements allows using 'USPS' Carrier only" + Environment.NewLine
                    + "But for selected Carrier Account the EP server returns: " + messages?.FirstOrDefault();
                PMODController.WriteOutputError(err, "An unknown exception!");
                throw new Exception(err);
            }
        }

        #endregion

        #region Manifest

        /// <summary>
        /// Set IB manifest request from DTO type
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public static wbIB.ManifestRequest ToDto(this CreateManifestRequestType source)
        {
            // Maps a manifest request to IB, setting request_id only when it is non-empty.
            var destination = new wbIB.ManifestRequest();
            if (!string.IsNullOrEmpty(source.RequestId))
                destination.request_id = source.RequestId;
            destination.image_format = source.ImageFormat;
            destination.image_resolution = source.ImageResolution;
            if (source.UspsManifestRequest != null)
            {
                destination.usps = new wbIB.USPSManifestRequest();
                // Tracking numbers are copied into an array only when the list is non-empty.
                if (source.UspsManifestRequest.TrackingNumbers != null && source.UspsManifestRequest.TrackingNumbers.TrackingNumber.Any())
                {
                    destination.usps.tracking_numbers = source.UspsManifestRequest.TrackingNumbers.TrackingNumber.ToArray();
                }
                if (source.UspsManifestRequest.InductionAddress != null)
                {
                    var induction = source.UspsManifestRequest.InductionAddress;
                    destination.usps.induction_address = new wbIB.InductionAddress();
                    destination.usps.induction_address.company_name = induction.CompanyName;
                    destination.usps.induction_address.line1 = induction.Line1;
                    destination.usps.induction_address.line2 = induction.Line2;
                    destination.usps.induction_address.line3 = induction.Line3;
                    destination.usps.induction_address.city = induction.City;
                    destination.usps.induction_address.state_province = induction.StateProvince;
                    destination.usps.induction_address.postal_code = induction.PostalCode;
                    destination.usps.induction_address.country_code = induction.CountryCode;
                }
            }
            return destination;
        }

        /// <summary>
        /// Set DTO manifest response from IB type
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public static ManifestResponseType FromDto(this wbIB.ManifestResponse source)
        {
            // Maps each USPS manifest entry to a DTO entry with its manifest number and per-class
            // counts.
            var destination = new ManifestResponseType();
            if (!string.IsNullOrEmpty(source.request_id))
                destination.RequestId = source.request_id;
            // A null or empty usps list leaves UspsManifestResponses null.
            if (source.usps != null && source.usps.Any())
            {
                destination.UspsManifestResponses = new ManifestResponseType.UspsManifestResponsesLocalType();
                foreach (var item in source.usps)
                {
                    var manifest = new UspsManifestResponseType();
                    if (!string.IsNullOrEmpty(item.manifest_number))
                        manifest.ManifestNumber = item.manifest_number;
                    manifest.PriorityCount = item.priority_count;
                    manifest.ExpressCount = item.express_count;
                    manifest.PmiCount = item.pmi_count;
                    manifest.EmiCount = item.emi_count;
                    manifest.GxgCount = item.gxt_count;
                    manifest.OtherCount = item.other_count;
                    destination.UspsManifestResponses.UspsManifestResponse.Add(manifest);
                }
            }
            return destination;
        }

        #endregion

        #region PB rate

        /// <summary>
        /// Builds the single PB rate from priceReqIB: GetPBMailClass fixes the service level and
        /// parcel type and adds PMOD_OPTIONS, and then each requested service becomes a special
        /// service.
        /// </summary>
        static wbPB.Models.Rate InitRate()
        {
            try
            {
                IList<string> services = null;
                // The list is recreated on every call so services from an earlier request are not
                // carried over.
                selected = new List<wbPB.Models.SpecialService>();
                // A missing Services block is logged at Info, and the rate gets only what
                // GetPBMailClass adds.
                if (priceReqIB.UspsPrice.Services == null)
                {
                    logger.Info("Services is empty");
                }
                else
                {
                    services = priceReqIB.UspsPrice.Services.Service;
                }

                // Must run before the loop: it sets serviceLevel and parcelType and appends
                // PMOD_OPTIONS to selected, or it throws for anything other than the Priority mail
                // class.
                GetPBMailClass();

                if (services != null)
                {
                    foreach (var service in services)
                    {
                        // Blank service names are skipped.
                        if (string.IsNullOrWhiteSpace(service))
                            continue;

                        // A dash splits a service into id and value: "COD_CASHIER-150" has id
                        // "COD_CASHIER" and value "150".
                        bool hasValuePart = service.Contains('-') && service.Split('-').Length > 1;

                        wbPB.Models.SpecialService specialService;
                        // COD and VERBAL services use the part before the dash as their id;
                        // without a dash their id is an empty string. The Contains checks are
                        // case-sensitive.
                        if (service.Contains("COD_CASHIER") || service.Contains("COD_CHECK") || service.Contains("VERBAL"))
                            specialService = new wbPB.Models.SpecialService(0, null, hasValuePart ? service.Split('-')[0] : "");
                        else
                            specialService = new wbPB.Models.SpecialService(0, null, service);

                        // "Ins" or "InsRD", ignoring case, get INPUT_VALUE from priceReqIB.Value;
                        // COD gets its dash value, or "0" without one, and VERBAL gets a
                        // VERBAL_CONF_PHONE parameter.
                        if (service.Equals("Ins", StringComparison.InvariantCultureIgnoreCase) || service.Equals("InsRD", StringComparison.InvariantCultureIgnoreCase))
                        {
                            specialService.InputParameters = new List<wbPB.Models.Parameter>
                            {
                                new wbPB.Models.Parameter("INPUT_VALUE", priceReqIB.Value.ToString())
                            };
                        }
                        else if (service.Contains("COD_CASHIER") || service.Contains("COD_CHECK"))
                        {
                            specialService.InputParameters = new List<wbPB.Models.Parameter>
                            {
                                new wbPB.Models.Parameter("INPUT_VALUE", hasValuePart ? service.Split('-')[1] : "0")
                            };
                        }
                        else if (service.Contains("VERBAL"))
                        {
                            specialService.InputParameters = new List<wbPB.Models.Parameter>
                            {
                                new wbPB.Models.Parameter("VERBAL_CONF_PHONE", hasValuePart ? service.Split('-')[1] : "")
                            };
                        }
                        // Every service that is not blank is added, including ids the PB side may
                        // not recognise.
                        selected.Add(specialService);
                    }
                }

                // The rate is a USPS rate whose parcel type and service level come from the static
                // fields GetPBMailClass just set.
                var rate = new wbPB.Models.Rate(0, 0, 0, null, wbPB.Carrier.USPS, null, null, 0, null, null, null, parcelType, null, serviceLevel);

                // A successful GetPBMailClass has already added PMOD_OPTIONS, so selected is
                // non-empty here and the rate is returned with all special services in order.
                if (selected.Count != 0)
                {
                    rate.SpecialServices = new List<wbPB.Models.SpecialService>();
                    rate.SpecialServices.AddRange(selected.ToList());
                    return rate;
                }

                // Returns when special services are already present.
                if (rate.SpecialServices != null && rate.SpecialServices.Any())
                    return rate;

                bool addDeliveryConfirmation;
                // DelCon is added for service levels outside this list; for USPM it is added only
                // with the GXG parcel type.
                switch (serviceLevel)
                {
                    case wbPB.Services.EM:
                    case wbPB.Services.PM:
                    case wbPB.Services.PMOD:
                    case wbPB.Services.PRCLSEL:
                    case wbPB.Services.PSLW:
                    case wbPB.Services.STDPOST:
                        addDeliveryConfirmation = false;
                        break;
                    case wbPB.Services.USPM:
                        addDeliveryConfirmation = parcelType == wbPB.ParcelType.GXG;
                        break;
                    default:
                        addDeliveryConfirmation = true;
                        break;
                }

                if (addDeliveryConfirmation)
                {
                    // Delivery confirmation is added with INPUT_VALUE "0".
                    var deliveryConfirmation = new wbPB.Models.SpecialService(0, new List<wbPB.Models.Parameter> { new wbPB.Models.Parameter("INPUT_VALUE", "0") }, "DelCon");
                    if (rate.SpecialServices == null)
                        rate.SpecialServices = new List<wbPB.Models.SpecialService>();
                    rate.SpecialServices.Add(deliveryConfirmation);
                }
                return rate;
            }
            catch (Exception ex)
            {
                // The inner message is appended to the output error when present.
                string innerMessage = !string.IsNullOrEmpty(ex.InnerException?.Message)
                    ? Environment.NewLine + "InnerException: " + ex.InnerException?.Message
                    : "";
                PMODController.WriteOutputError(ex.Message + innerMessage, "An unknown exception!");
                // Every failure, including the validation errors from GetPBMailClass and
                // SetPmodOptions, is rethrown with a message naming the mail class and shape, and
                // the original exception is kept as the inner one.
                string message = "Can not parse service level or shape from " + priceReqIB?.UspsPrice?.MailClass + " or " + priceReqIB?.UspsPrice?.Shape;
                logger.ErrorException(message, ex);
                throw new Exception(message, ex);
            }
        }

        /// <summary>
        /// Builds the PMOD_OPTIONS special service from priceReqIB's OpenAndDistribute and entry
        /// facility, validating each part. On success it appends the service to selected; any error
        /// is logged and rethrown unchanged.
        /// </summary>
        static void SetPmodOptions()
        {
            try
            {
                // EnclosedMailClass must be present and parse case-sensitively to
                // EnclosedMailClassesPB; a value that parses to None reaches the default branch
                // below and throws.
                var enclosedMailClass = EnclosedMailClassesPB.None;
                if (string.IsNullOrEmpty(priceReqIB?.UspsPrice?.OpenAndDistribute?.EnclosedMailClass))
                {
                    string message = "Enclosed Mail Class can't be empty. Node UspsPrice->OpenAndDistribute->EnclosedMailClass is requered for PB PMOD API";
                    PMODController.WriteOutputError(message, "Wrong Input");
                    throw new Exception(message);
                }
                // A value that does not parse is reported as wrong input and throws.
                if (!Enum.TryParse(priceReqIB?.UspsPrice?.OpenAndDistribute?.EnclosedMailClass, out enclosedMailClass))
                {
                    string message = "Can not parse Enclosed Mail Class from " + priceReqIB?.UspsPrice?.OpenAndDistribute?.EnclosedMailClass;
                    PMODController.WriteOutputError(message, "Wrong Input");
                    throw new Exception(message);
                }

                // The PMOD options service starts without parameters; enclosed class, parcel type,
                // facilities and payment method are added below.
                var pmodOptions = new wbPB.Models.SpecialService(0, null, "PMOD_OPTIONS");

                var enclosedParcelType = EnclosedParcelTypesPB.None;
                if (string.IsNullOrEmpty(priceReqIB?.UspsPrice?.OpenAndDistribute?.EnclosedShape))
                {
                    string message = "Enclosed Mail Class can't be empty. Node UspsPrice->OpenAndDistribute->EnclosedShape is requered for PB PMOD API";
                    PMODController.WriteOutputError(message, "Wrong Input");
                    throw new Exception(message);
                }
                // EnclosedShape must parse to EnclosedParcelTypesPB; only LGENV, LTR, MIX and PKG
                // are accepted further down.
                if (!Enum.TryParse(priceReqIB?.UspsPrice?.OpenAndDistribute?.EnclosedShape, out enclosedParcelType))
                {
                    string message = "Can not parse Enclosed Mail Class  from " + priceReqIB?.UspsPrice?.OpenAndDistribute?.EnclosedShape;
                    PMODController.WriteOutputError(message, "Wrong Input");
                    throw new Exception(message);
                }

                string enclosedPBMailClass;
                // Maps the enclosed mail class to the PB code; Periodicals maps to PM and
                // RetailGround to STDPOST, as written.
                switch (enclosedMailClass)
                {
                    case EnclosedMailClassesPB.MixedMail:
                        enclosedPBMailClass = EnclosedPBMailClasses.MIX.ToString();
                        break;
                    case EnclosedMailClassesPB.PriorityMail:
                        enclosedPBMailClass = EnclosedPBMailClasses.PM.ToString();
                        break;
                    case EnclosedMailClassesPB.ParcelSelectMail:
                        enclosedPBMailClass = EnclosedPBMailClasses.PRCLSEL.ToString();
                        break;
                    case EnclosedMailClassesPB.ParcelSelectLightweightMail:
                        enclosedPBMailClass = EnclosedPBMailClasses.PSLW.ToString();
                        break;
                    case EnclosedMailClassesPB.LibraryMail:
                        enclosedPBMailClass = EnclosedPBMailClasses.LIB.ToString();
                        break;
                    case EnclosedMailClassesPB.MediaMail:
                        enclosedPBMailClass = EnclosedPBMailClasses.MEDIA.ToString();
                        break;
                    case EnclosedMailClassesPB.MarketingMail:
                        enclosedPBMailClass = EnclosedPBMailClasses.MKTMAIL.ToString();
                        break;
                    case EnclosedMailClassesPB.Periodicals:
                        enclosedPBMailClass = EnclosedPBMailClasses.PM.ToString();
                        break;
                    case EnclosedMailClassesPB.RetailGround:
                        enclosedPBMailClass = EnclosedPBMailClasses.STDPOST.ToString();
                        break;
                    // Classes without a mapping, None included, are reported and throw.
                    default:
                        {
                            string message = string.Format("ENCLOSED_MAIL_CLASS is Required. '{0}' is not supported for Pitney Bowes Provider", enclosedMailClass);
                            PMODController.WriteOutputError(message, "Wrong Input");
                            throw new Exception(message);
                        }
                }
                // The enclosed mail class is the first input parameter; the others are appended
                // after it.
                pmodOptions.InputParameters = new List<wbPB.Models.Parameter>
                {
                    new wbPB.Models.Parameter("ENCLOSED_MAIL_CLASS", enclosedPBMailClass)
                };

                // Only the four listed parcel types are sent; any other value throws with both
                // values in the message.
                switch (enclosedParcelType)
                {
                    case EnclosedParcelTypesPB.LGENV:
                    case EnclosedParcelTypesPB.LTR:
                    case EnclosedParcelTypesPB.MIX:
                    case EnclosedParcelTypesPB.PKG:
                        pmodOptions.InputParameters.Add(new wbPB.Models.Parameter("ENCLOSED_PARCEL_TYPE", enclosedParcelType.ToString()));
                        break;
                    default:
                        {
                            string message = string.Format("ENCLOSED_PARCEL_TYPE is Required. {0} is not supported for {1} for Pitney Bowes Provider", enclosedParcelType, enclosedMailClass);
                            PMODController.WriteOutputError(message, "Wrong Input");
                            throw new Exception(message);
                        }
                }

                // An entry facility is required; an empty one goes to the else branch and throws.
                if (!string.IsNullOrEmpty(priceReqIB?.UspsPrice?.EntryFacility))
                {
                    string facility = priceReqIB.UspsPrice.EntryFacility;
                    // Parsing is case-sensitive; an unknown facility name throws.
                    if (!Enum.TryParse(facility, out FacilitiesPB entryFacility))
                    {
                        string message = "ORIGIN_ENTRY_FACILITY and DESTINATION_ENTRY_FACILITY are Required. '" + facility + "' is not supported for Pitney Bowes Provider";
                        PMODController.WriteOutputError(message, "Wrong Input");
                        throw new Exception(message);
                    }
                    // DNDC becomes NDC and DSCF becomes SCF, the same remapping as
                    // GetEntryFacility.
                    switch (entryFacility)
                    {
                        case FacilitiesPB.DNDC:
                            entryFacility = FacilitiesPB.NDC;
                            break;
                        case FacilitiesPB.DSCF:
                            entryFacility = FacilitiesPB.SCF;
                            break;
                    }
                    // Origin and destination entry facility are both set to the same value.
                    pmodOptions.InputParameters.Add(new wbPB.Models.Parameter("ORIGIN_ENTRY_FACILITY", entryFacility.ToString()));
                    pmodOptions.InputParameters.Add(new wbPB.Models.Parameter("DESTINATION_ENTRY_FACILITY", entryFacility.ToString()));
                    // For the hub-type facilities listed, the facility name and NASS code are also
                    // sent, even when they are null.
                    switch (entryFacility)
                    {
                        case FacilitiesPB.DNDC:
                        case FacilitiesPB.DSCF:
                        case FacilitiesPB.ADC:
                        case FacilitiesPB.ASF:
                        case FacilitiesPB.NDC:
                        case FacilitiesPB.SCF:
                            pmodOptions.InputParameters.Add(new wbPB.Models.Parameter("DESTINATION_ENTRY_FACILITY_NAME", priceReqIB?.UspsPrice?.EntryFacilityName));
                            pmodOptions.InputParameters.Add(new wbPB.Models.Parameter("NASS_CODE", priceReqIB?.UspsPrice?.NassCode));
                            break;
                    }
                }
                else
                {
                    // Reached when EntryFacility is empty, so the quoted value in the message is
                    // empty.
                    string message = "ORIGIN_ENTRY_FACILITY and DESTINATION_ENTRY_FACILITY are Required. '" + priceReqIB.UspsPrice.EntryFacility + "' is not supported for Pitney Bowes Provider";
                    PMODController.WriteOutputError(message, "Wrong Input");
                    throw new Exception(message);
                }

                // The payment method parameter is always NONELECTRONIC.
                pmodOptions.InputParameters.Add(new wbPB.Models.Parameter("ENCLOSED_PAYMENT_METHOD", "NONELECTRONIC"));
                // Appended after selected was reset by InitRate, so PMOD_OPTIONS comes first in
                // the rate's special services.
                selected.Add(pmodOptions);
            }
            catch (Exception ex)
            {
                logger.ErrorException("[SetPmodOptions] method failed", ex);
                // A bare throw rethrows the exception and keeps its stack trace; InitRate wraps it
                // again.
                throw;
            }
        }

        static void GetPBMailClass()
        {
            try
            {
                // MailClass must be present; an empty value is reported as an empty-value error
                // and throws.
                var mailClass = MailClasses.None;
                if (string.IsNullOrEmpty(priceReqIB?.UspsPrice?.MailClass))
                {
                    PMODController.WriteEmptyValueError("UspsPrice->MailClass");
                    throw new Exception("Can not parse service level from " + priceReqIB?.UspsPrice?.MailClass);
                }
                // The mail class is parsed case-sensitively into MailClasses; a value that does
                // not parse throws without an output error.
                if (!Enum.TryParse(priceReqIB?.UspsPrice?.MailClass, out mailClass))
                {
                    throw new Exception("Can not parse service level from " + priceReqIB?.UspsPrice?.MailClass);
                }

                var shape = ShapesXSD.None;
                // An empty or unknown shape fails to parse, is reported as an empty value, and
                // throws.
                if (!Enum.TryParse(priceReqIB?.UspsPrice?.Shape, out shape))
                {
                    PMODController.WriteEmptyValueError("UspsPrice->Shape");
                    throw new Exception("Can not parse shape from " + priceReqIB?.UspsPrice?.Shape);
                }

                // Only Priority is supported: it sets serviceLevel to PM, maps the shape to a
                // parcel type, then builds PMOD options; any other class throws.
                switch (mailClass)
                {
                    case MailClasses.Priority:
                        serviceLevel = wbPB.Services.PM;
                        switch (shape)
                        {
                            case ShapesXSD.FullTrayBox:
                                parcelType = wbPB.ParcelType.FTB;
                                break;
                            case ShapesXSD.FlatTubTrayBox:
                                parcelType = wbPB.ParcelType.FTTB;
                                break;
                            case ShapesXSD.HalfTrayBox:
                                parcelType = wbPB.ParcelType.HTB;
                                break;
                            case ShapesXSD.Sack:
                                parcelType = wbPB.ParcelType.SACK;
                                break;
                            case ShapesXSD.EMMTB:
                                parcelType = wbPB.ParcelType.EMMTB;
                                break;
                            default:
                                throw new Exception(string.Format("{0} is not supported for {1}. Possible values set: {2}Full Tray Box{3}Flat Tub Tray{4}Half Tray Box{5}Sack{6}Extended Managed Mail Tray Box",
                                    shape, mailClass, Environment.NewLine, Environment.NewLine, Environment.NewLine, Environment.NewLine, Environment.NewLine));
                        }
                        // Runs only after serviceLevel and parcelType are set, so a failure here
                        // still leaves those fields changed.
                        SetPmodOptions();
                        break;
                    default:
                        // Every class other than Priority throws, and the message asks for
                        // Priority Mail.
                        throw new Exception($"{mailClass} is not supported. Could you please use 'Priority Mail' mail class only");
                }
            }
            catch (Exception ex)
            {
                logger.ErrorException("[GetPBMailClass] method failed", ex);
                // The failure is logged here and rethrown, so InitRate logs it again under its own
                // message.
                throw;
            }
        }

        /// <summary>
        /// Returns "" for a null or empty string.
        /// </summary>
        public static string RemoveSpecialCharacters(this string str)
        {
            if (string.IsNullOrEmpty(str))
                return string.Empty;

            var sb = new StringBuilder();
            // Tracks whether the last appended character was a space, so each run of replaced
            // characters yields exactly one space.
            bool lastWasSpace = false;
            foreach (char ch in str)
            {
                // Keeps ASCII letters, digits, '.' and '_'. Every other character, accented
                // letters included, is replaced by at most one space per run: "A&B  Co." gives "A
                // B Co.".
                if ((ch >= '0' && ch <= '9') || (ch >= 'A' && ch <= 'Z') || (ch >= 'a' && ch <= 'z') || ch == '.' || ch == '_')
                {
                    sb.Append(ch);
                    lastWasSpace = false;
                }
                else if (!lastWasSpace)
                {
                    sb.Append(" ");
                    lastWasSpace = true;
                }
            }
            // Leading or trailing spaces are not trimmed, so "#1 Co" gives " 1 Co".
            return sb.ToString();
        }

        #endregion
    }
}
