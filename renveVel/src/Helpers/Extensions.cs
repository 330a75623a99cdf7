/*
 * Translates between the PascalCase *Type classes and the snake_case DTO classes. ToDto overloads
 * turn label, price, USPS-services, manifest and package-update requests into DTOs, and FromDto
 * overloads turn label, price, manifest, user-details, package-update and USPS-services responses
 * back. Each method allocates a new target, copies scalar values one to one, and builds most
 * nested objects and lists only when the source part is non-null (and, for lists, non-empty). The
 * methods share no state and none calls another, so they can be used in any order.
 */
using System.Linq;
using renveVel.Models;
using wbXMLRequest;
using ToAddress = renveVel.Models.ToAddress;

namespace renveVel.Helpers
{
    /// <summary>
    /// Static so its methods can serve as extension methods; the overload that runs is picked by
    /// the source type, since each ToDto and each FromDto takes a different argument type.
    /// </summary>
    public static class Extensions
    {
        /// <summary>
        /// Builds the label-creation DTO. Top-level values and both addresses are copied without a
        /// null check, so source.FromAddress and source.ToAddress must be set or a
        /// NullReferenceException is thrown. Metadata, dimensions, the USPS block and the customs
        /// form are built only when present in source and are otherwise left unassigned on the new
        /// DTO.
        /// </summary>
        public static LabelRequest ToDto(this LabelRequestType source)
        {
            var newLabel = new LabelRequest();

            newLabel.request_id = source.RequestId;
            newLabel.weight = source.Weight;
            newLabel.weight_unit = source.WeightUnit;
            newLabel.dimensions_unit = source.DimensionsUnit;
            newLabel.postmark_date = source.PostmarkDate;
            newLabel.image_format = source.ImageFormat;
            newLabel.image_resolution = source.ImageResolution;
            newLabel.value = source.Value;
            // Address fields map by name except State, which lands in state_province; the
            // recipient below and the price request repeat the same mapping.
            newLabel.FromAddress = new FromAddress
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
            newLabel.ToAddress = new ToAddress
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

            // Metadata is optional: when absent, newLabel.metadata is never assigned rather than
            // set to an empty object, so the rubber stamps, references and overrides all stay
            // missing together.
            if (source.Metadata != null)
            {
                newLabel.metadata = new metadata()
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

            // Dimensions are copied only as a block; dimensions_unit was already copied above, so
            // a request can carry a unit without any dimensions.
            if (source.Dimensions != null)
            {
                newLabel.dimensions = new renveVel.Models.Dimensions
                {
                    height = source.Dimensions.Height,
                    length = source.Dimensions.Length,
                    width = source.Dimensions.Width
                };
            }

            // The USPS block carries mail class, shape, facilities and image size; its services
            // and open-and-distribute parts are nested under it, so they are dropped whenever
            // source.Usps is null.
            if (source.Usps != null)
            {
                newLabel.usps = new Usps
                {
                    mail_class = source.Usps.MailClass,
                    shape = source.Usps.Shape,
                    entry_facility = source.Usps.EntryFacility,
                    ddu_facility_name = source.Usps.DduFacilityName,
                    po_zip_code = source.Usps.POZIPCode,
                    image_size = source.Usps.ImageSize,
                    waive_customs_for_apo = source.Usps.WaiveCustomsForApo
                };

                // Once Services exists, its Service list is dereferenced without a further null
                // check. A null or empty list leaves usps.services unassigned instead of empty;
                // with two entries the new list holds the same two strings in the same order.
                if (source.Usps.Services != null && source.Usps.Services.Service.Any())
                {
                    newLabel.usps.services = new System.Collections.Generic.List<string>();
                    foreach (var service in source.Usps.Services.Service)
                    {
                        newLabel.usps.services.Add(service);
                    }
                }

                // Only the enclosed mail class and shape are carried over for open-and-distribute,
                // and only when the USPS block itself exists.
                if (source.Usps.OpenAndDistribute != null)
                {
                    newLabel.usps.open_and_distribute = new renveVel.Models.OpenAndDistribute()
                    {
                        enclosed_mail_class = source.Usps.OpenAndDistribute.EnclosedMailClass,
                        enclosed_shape = source.Usps.OpenAndDistribute.EnclosedShape,
                    };
                }
            }

            // The customs form is optional, but once it is present its item list is treated as
            // required.
            if (source.CustomsForm != null)
            {
                newLabel.customs_form = new renveVel.Models.customs_form()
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

                // The array length comes from CustomsItems.Count, so CustomsItems must be
                // non-null; an empty list yields a zero-length array, not null, unlike the
                // services list above.
                var items = new renveVel.Models.customs_item[source.CustomsForm.CustomsItems.Count];
                int i = 0;
                foreach (var item in source.CustomsForm.CustomsItems)
                {
                    var customItem = new renveVel.Models.customs_item()
                    {
                        description = item.Description,
                        quantity = item.Quantity,
                        weight = item.Weight,
                        weight_unit = item.WeightUnit,
                        value = item.Value,
                        hs_tariff_number = item.HsTariffNumber,
                        origin_country_code = item.OriginCountryCode
                    };
                    // Post-increment fills slots in enumeration order: with three items they land
                    // at 0, 1 and 2 and i ends at 3, matching the length taken from Count.
                    items[i++] = customItem;
                }
                newLabel.customs_form.customs_items = items;
            }

            return newLabel;
        }

        /// <summary>
        /// Maps a label response back to the *Type form. Request id, status, postmark date and the
        /// three amounts are copied directly; the USPS and user blocks are created only when the
        /// source has them.
        /// </summary>
        public static LabelResponseType FromDto(this LabelResponse source)
        {
            var newResponse = new LabelResponseType();

            newResponse.RequestId = source.request_id;
            newResponse.Status = source.status;
            newResponse.PostmarkDate = source.postmark_date;
            newResponse.FeesAmount = source.fees_amount;
            newResponse.PostageAmount = source.postage_amount;
            newResponse.TotalAmount = source.total_amount;

            if (source.usps != null)
            {
                newResponse.UspsResponse = new UspsResponseType();
                newResponse.UspsResponse.Pricing = source.usps.pricing;
                newResponse.UspsResponse.Zone = source.usps.zone;
                // Each fee becomes one FeeType appended to the new Fees collection in source
                // order; a null or empty fee list leaves Fees unset rather than holding an empty
                // wrapper.
                if (source.usps.fees != null && source.usps.fees.Any())
                {
                    newResponse.UspsResponse.Fees = new UspsResponseType.FeesLocalType();
                    foreach (var fee in source.usps.fees)
                    {
                        newResponse.UspsResponse.Fees.Fee.Add(new FeeType()
                        {
                            Name = fee.name,
                            Fee = fee.fee
                        });
                    }
                }
                // Tracking numbers follow the same rule: strings are appended one by one in order,
                // and an empty or null list leaves TrackingNumbers unset.
                if (source.usps.tracking_numbers != null && source.usps.tracking_numbers.Any())
                {
                    newResponse.UspsResponse.TrackingNumbers = new UspsResponseType.TrackingNumbersLocalType();
                    foreach (var track in source.usps.tracking_numbers)
                    {
                        newResponse.UspsResponse.TrackingNumbers.TrackingNumber.Add(track);
                    }
                }
            }

            if (source.user != null)
            {
                newResponse.User = new UserType();
                newResponse.User.AccountType = source.user.account_type;
                newResponse.User.BillingType = source.user.billing_type;
                // GetValueOrDefault turns a missing balance into the default of its value type,
                // zero for a number, so AccountBalance is always assigned once a user block
                // exists.
                newResponse.User.AccountBalance = source.user.account_balance.GetValueOrDefault();
            }

            return newResponse;
        }

        /// <summary>
        /// Builds the pricing DTO with the same address, dimensions and customs mapping as the
        /// label request, plus non_delivery_option; it has no metadata or image settings, and its
        /// USPS block comes from UspsPrice. Both addresses are again copied without a null check.
        /// </summary>
        public static PriceRequest ToDto(this PriceRequestType source)
        {
            var newRequest = new PriceRequest();

            newRequest.request_id = source.RequestId;
            newRequest.weight = source.Weight;
            newRequest.weight_unit = source.WeightUnit;
            newRequest.dimensions_unit = source.DimensionsUnit;
            newRequest.value = source.Value;
            newRequest.postmark_date = source.PostmarkDate;
            newRequest.non_delivery_option = source.NonDeliveryOption;
            newRequest.FromAddress = new renveVel.Models.FromAddress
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
            newRequest.ToAddress = new renveVel.Models.ToAddress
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
                newRequest.dimensions = new renveVel.Models.Dimensions
                {
                    height = source.Dimensions.Height,
                    length = source.Dimensions.Length,
                    width = source.Dimensions.Width
                };
            }

            // The price USPS block matches the label one except that it has no image size.
            if (source.UspsPrice != null)
            {
                newRequest.usps = new UspsPrice
                {
                    mail_class = source.UspsPrice.MailClass,
                    shape = source.UspsPrice.Shape,
                    entry_facility = source.UspsPrice.EntryFacility,
                    ddu_facility_name = source.UspsPrice.DduFacilityName,
                    po_zip_code = source.UspsPrice.POZIPCode,
                    waive_customs_for_apo = source.UspsPrice.WaiveCustomsForApo
                };

                // Same rule as for labels: a null or empty service list leaves usps.services
                // unassigned.
                if (source.UspsPrice.Services != null && source.UspsPrice.Services.Service.Any())
                {
                    newRequest.usps.services = new System.Collections.Generic.List<string>();
                    foreach (var service in source.UspsPrice.Services.Service)
                    {
                        newRequest.usps.services.Add(service);
                    }
                }

                if (source.UspsPrice.OpenAndDistribute != null)
                {
                    newRequest.usps.open_and_distribute = new renveVel.Models.OpenAndDistribute()
                    {
                        enclosed_mail_class = source.UspsPrice.OpenAndDistribute.EnclosedMailClass,
                        enclosed_shape = source.UspsPrice.OpenAndDistribute.EnclosedShape,
                    };
                }
            }

            if (source.CustomsForm != null)
            {
                newRequest.customs_form = new renveVel.Models.customs_form()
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

                // Sized from CustomsItems.Count and filled by the same post-incremented index as
                // in the label request, so CustomsItems must be non-null and an empty list gives
                // an empty array.
                var items = new renveVel.Models.customs_item[source.CustomsForm.CustomsItems.Count];
                int i = 0;
                foreach (var item in source.CustomsForm.CustomsItems)
                {
                    var customItem = new renveVel.Models.customs_item()
                    {
                        description = item.Description,
                        quantity = item.Quantity,
                        weight = item.Weight,
                        weight_unit = item.WeightUnit,
                        value = item.Value,
                        hs_tariff_number = item.HsTariffNumber,
                        origin_country_code = item.OriginCountryCode
                    };
                    items[i++] = customItem;
                }
                newRequest.customs_form.customs_items = items;
            }

            return newRequest;
        }

        /// <summary>
        /// Maps a price response back. Only pricing and fees go into UspsPriceResponse, even though
        /// it reuses UspsResponseType, so its Zone and TrackingNumbers stay unset.
        /// </summary>
        public static PriceResponseType FromDto(this PriceResponse source)
        {
            var newResponse = new PriceResponseType();

            newResponse.RequestId = source.request_id;
            newResponse.PostageAmount = source.postage_amount;
            newResponse.FeesAmount = source.fees_amount;
            newResponse.TotalAmount = source.total_amount;

            if (source.usps != null)
            {
                newResponse.UspsPriceResponse = new UspsResponseType();
                newResponse.UspsPriceResponse.Pricing = source.usps.pricing;
                if (source.usps.fees != null && source.usps.fees.Any())
                {
                    newResponse.UspsPriceResponse.Fees = new UspsResponseType.FeesLocalType();
                    foreach (var fee in source.usps.fees)
                    {
                        newResponse.UspsPriceResponse.Fees.Fee.Add(new FeeType()
                        {
                            Name = fee.name,
                            Fee = fee.fee
                        });
                    }
                }
            }

            if (source.user != null)
            {
                newResponse.User = new UserType();
                newResponse.User.AccountType = source.user.account_type;
                newResponse.User.BillingType = source.user.billing_type;
                // The balance is copied as it is, without the GetValueOrDefault step that the
                // label response applies.
                newResponse.User.AccountBalance = source.user.account_balance;
            }

            return newResponse;
        }

        /// <summary>
        /// Builds the USPS-services lookup DTO from request id, mail class, optional services,
        /// value, signature waiver and country code.
        /// </summary>
        public static UspsServicesRequest ToDto(this UspsServicesRequestType source)
        {
            var newRequest = new UspsServicesRequest();
            newRequest.request_id = source.RequestId;
            newRequest.mail_class = source.MailClass;
            // A null or empty service list leaves newRequest.services unassigned rather than
            // empty.
            if (source.Services != null && source.Services.Service.Any())
            {
                newRequest.services = new System.Collections.Generic.List<string>();
                foreach (var service in source.Services.Service)
                {
                    newRequest.services.Add(service);
                }
            }

            newRequest.value = source.Value;
            newRequest.waive_signature = source.WaiveSignature;
            newRequest.country_code = source.CountryCode;

            return newRequest;
        }

        /// <summary>
        /// Builds the manifest DTO. request_id is copied only when it is neither null nor empty, so
        /// both cases leave the DTO value as constructed; the USPS block, with its tracking numbers
        /// and induction address, is built only when UspsManifestRequest is present.
        /// </summary>
        public static ManifestRequest ToDto(this CreateManifestRequestType source)
        {
            var newRequest = new ManifestRequest();

            if (!string.IsNullOrEmpty(source.RequestId))
            {
                newRequest.request_id = source.RequestId;
            }
            newRequest.image_format = source.ImageFormat;
            newRequest.image_resolution = source.ImageResolution;
            if (source.UspsManifestRequest != null)
            {
                newRequest.usps = new USPSManifestRequest();

                if (source.UspsManifestRequest.TrackingNumbers != null
                    && source.UspsManifestRequest.TrackingNumbers.TrackingNumber.Any())
                {
                    // ToArray copies the tracking numbers into a new array, so later changes to
                    // the source list do not reach the DTO.
                    string[] tN =
                        source.UspsManifestRequest.TrackingNumbers.TrackingNumber.ToArray();

                    newRequest.usps.tracking_numbers = tN;
                }
                // The induction address carries no person names or contact fields; StateProvince
                // maps to state_province.
                if (source.UspsManifestRequest.InductionAddress != null)
                {
                    newRequest.usps.induction_address = new InductionAddress();
                    newRequest.usps.induction_address.company_name =
                        source.UspsManifestRequest.InductionAddress.CompanyName;
                    newRequest.usps.induction_address.line1 =
                        source.UspsManifestRequest.InductionAddress.Line1;
                    newRequest.usps.induction_address.line2 =
                        source.UspsManifestRequest.InductionAddress.Line2;
                    newRequest.usps.induction_address.line3 =
                        source.UspsManifestRequest.InductionAddress.Line3;
                    newRequest.usps.induction_address.city =
                        source.UspsManifestRequest.InductionAddress.City;
                    newRequest.usps.induction_address.state_province =
                        source.UspsManifestRequest.InductionAddress.StateProvince;
                    newRequest.usps.induction_address.postal_code =
                        source.UspsManifestRequest.InductionAddress.PostalCode;
                    newRequest.usps.induction_address.country_code =
                        source.UspsManifestRequest.InductionAddress.CountryCode;
                }
            }

            return newRequest;
        }

        /// <summary>
        /// Maps a manifest response back; each entry of source.usps becomes one
        /// UspsManifestResponseType appended in source order, so three entries give three manifests
        /// at positions 0 to 2.
        /// </summary>
        public static ManifestResponseType FromDto(this ManifestResponse source)
        {
            var newResponse = new ManifestResponseType();

            if (!string.IsNullOrEmpty(source.request_id))
            {
                newResponse.RequestId = source.request_id;
            }

            if (source.usps != null && source.usps.Any())
            {
                newResponse.UspsManifestResponses =
                    new ManifestResponseType.UspsManifestResponsesLocalType();
                foreach (var ups in source.usps)
                {
                    var manifest = new UspsManifestResponseType();
                    // A null or empty manifest number leaves ManifestNumber unassigned, while the
                    // per-class counts below are always copied.
                    if (!string.IsNullOrEmpty(ups.manifest_number))
                    {
                        manifest.ManifestNumber = ups.manifest_number;
                    }

                    manifest.PriorityCount = ups.priority_count;
                    manifest.ExpressCount = ups.express_count;
                    manifest.PmiCount = ups.pmi_count;
                    manifest.EmiCount = ups.emi_count;
                    manifest.GxgCount = ups.gxt_count;
                    manifest.OtherCount = ups.other_count;

                    newResponse.UspsManifestResponses.UspsManifestResponse.Add(manifest);

                }
            }

            return newResponse;
        }

        /// <summary>
        /// Maps account details back: identity, counts, contact and address fields are copied flat,
        /// while statuses, balance and payment methods become nested wrapper objects only when the
        /// source has them.
        /// </summary>
        public static UserDetailsResponseType FromDto(this UserDetailsResponse source)
        {
            var newResponse = new UserDetailsResponseType();

            newResponse.Id = source.id;
            newResponse.AccountType = source.account_type;
            newResponse.AccountStatus = source.account_status;
            newResponse.UspsCount = source.usps_count;
            newResponse.UpsCount = source.ups_count;
            newResponse.FedexCount = source.fedex_count;
            newResponse.FirstName = source.first_name;
            newResponse.MiddleName = source.middle_name;
            newResponse.LastName = source.last_name;
            newResponse.CompanyName = source.company_name;
            newResponse.Line1 = source.line1;
            newResponse.Line2 = source.line2;
            newResponse.Line3 = source.line3;
            newResponse.City = source.city;
            newResponse.StateProvince = source.state_province;
            newResponse.PostalCode = source.postal_code;
            newResponse.PhoneNumber = source.phone_number;
            newResponse.Sms = source.sms;
            newResponse.IsoCountryCode = source.iso_country_code;
            newResponse.Email = source.email;
            newResponse.OrganizationId = source.organization_id;
            newResponse.BillingType = source.billing_type;
            // The five status flags are copied as a group, and only when account_statuses exists.
            if (source.account_statuses != null)
            {
                newResponse.AccountStatuses =
                    new UserDetailsResponseType.AccountStatusesLocalType();
                newResponse.AccountStatuses.PendingEmailVerification =
                    source.account_statuses.PendingEmailVerification;
                newResponse.AccountStatuses.PendingSmsVerification =
                    source.account_statuses.PendingSmsVerification;
                newResponse.AccountStatuses.PendingMethodOfPayment =
                    source.account_statuses.PendingMethodOfPayment;
                newResponse.AccountStatuses.IncompleteAddress =
                    source.account_statuses.IncompleteAddress;
                newResponse.AccountStatuses.Active =
                    source.account_statuses.Active;
            }
            if (source.account_balance != null)
            {
                newResponse.AccountBalance =
                    new UserDetailsResponseType.AccountBalanceLocalType();
                newResponse.AccountBalance.Balance = source.account_balance.balance;
                newResponse.AccountBalance.Autofill = source.account_balance.autofill;
                newResponse.AccountBalance.AutofillLimit =
                    source.account_balance.autofill_limit;
            }

            // A null or empty payment method list leaves PaymentMethods unset; otherwise each
            // method is appended in source order, with is_default carried into Default.
            if (source.payment_methods != null && source.payment_methods.Any())
            {
                newResponse.PaymentMethods =
                    new UserDetailsResponseType.PaymentMethodsLocalType();
                foreach (var paymentMethod in source.payment_methods)
                {
                    var paymentMethodType = new PaymentMethodType();
                    paymentMethodType.Id = paymentMethod.id;
                    paymentMethodType.PaymentMethodStatus =
                        paymentMethod.payment_method_status;
                    paymentMethodType.Type = paymentMethod.type;
                    paymentMethodType.CreditCardType = paymentMethod.credit_card_type;
                    paymentMethodType.CreditCardLast4 = paymentMethod.credit_card_last_4;
                    paymentMethodType.CreditCardExpMonth = paymentMethod.credit_card_exp_month;
                    paymentMethodType.CreditCardExpYear = paymentMethod.credit_card_exp_year;
                    paymentMethodType.Default = paymentMethod.is_default;

                    newResponse.PaymentMethods.PaymentMethod.Add(paymentMethodType);
                }
            }

            return newResponse;
        }

        /// <summary>
        /// Builds the package-update DTO keyed by tracking number; dimensions are optional as in
        /// the other request mappings.
        /// </summary>
        public static UpdatePackageRequest ToDto(this UpdatePackageRequestType source)
        {
            // Weight is nullable on the source; GetValueOrDefault stores a missing weight as the
            // default of its value type, zero for a number, so the DTO cannot tell an absent
            // weight from a zero one.
            var newPackage = new UpdatePackageRequest()
            {
                trackingNumber = source.TrackingNumber,
                weight = source.Weight.GetValueOrDefault(),
                weight_unit = source.WeightUnit,
                dimensions_unit = source.DimensionsUnit,
                postmark_date = source.PostmarkDate
            };

            if (source.Dimensions != null)
            {
                newPackage.dimensions = new renveVel.Models.Dimensions()
                {
                    height = source.Dimensions.Height,
                    length = source.Dimensions.Length,
                    width = source.Dimensions.Width
                };
            }

            return newPackage;
        }

        /// <summary>
        /// Maps a package-update response back. Unlike the request mappings, both addresses are
        /// null-checked here, and each optional block is created only when present.
        /// </summary>
        public static UpdatePackageResponseType FromDto(this UpdatePackageResponse source)
        {
            var newResponse = new UpdatePackageResponseType();

            newResponse.RequestId = source.request_id;
            newResponse.Weight = source.weight;
            newResponse.WeightUnit = source.weight_unit;

            if (source.dimensions != null)
            {
                newResponse.Dimensions = new DimensionsType()
                {
                    Height = source.dimensions.height,
                    Length = source.dimensions.length,
                    Width = source.dimensions.width
                };
            }

            // A null dimensions_unit leaves DimensionsUnit as the new object holds it instead of
            // assigning null over it.
            if (source.dimensions_unit != null)
            {
                newResponse.DimensionsUnit = source.dimensions_unit;
            }

            newResponse.PostmarkDate = source.postmark_date;
            newResponse.Value = source.value;
            newResponse.Status = source.status;
            newResponse.PostageAmount = source.postage_amount;
            newResponse.FeesAmount = source.fees_amount;
            newResponse.TotalAmount = source.total_amount;
            newResponse.EstimatedDeliveryDays = source.estimated_delivery_days;

            // Address fields map by name except state_province, which goes to State.
            if (source.FromAddress != null)
            {
                newResponse.FromAddress = new FromAddressType()
                {
                    FirstName = source.FromAddress.first_name,
                    LastName = source.FromAddress.last_name,
                    MiddleName = source.FromAddress.middle_name,
                    CompanyName = source.FromAddress.company_name,
                    Line1 = source.FromAddress.line1,
                    Line2 = source.FromAddress.line2,
                    Line3 = source.FromAddress.line3,
                    City = source.FromAddress.city,
                    State = source.FromAddress.state_province,
                    PostalCode = source.FromAddress.postal_code,
                    CountryCode = source.FromAddress.country_code,
                    PhoneNumber = source.FromAddress.phone_number,
                    Sms = source.FromAddress.sms,
                    Email = source.FromAddress.email
                };
            }
            if (source.ToAddress != null)
            {
                newResponse.ToAddress = new ToAddressType()
                {
                    FirstName = source.ToAddress.first_name,
                    LastName = source.ToAddress.last_name,
                    MiddleName = source.ToAddress.middle_name,
                    CompanyName = source.ToAddress.company_name,
                    Line1 = source.ToAddress.line1,
                    Line2 = source.ToAddress.line2,
                    Line3 = source.ToAddress.line3,
                    City = source.ToAddress.city,
                    State = source.ToAddress.state_province,
                    PostalCode = source.ToAddress.postal_code,
                    CountryCode = source.ToAddress.country_code,
                    PhoneNumber = source.ToAddress.phone_number,
                    Sms = source.ToAddress.sms,
                    Email = source.ToAddress.email
                };
            }

            // The USPS block is mapped exactly as in the label response, including zone and
            // tracking numbers.
            if (source.usps != null)
            {
                newResponse.UspsResponse = new UspsResponseType();
                newResponse.UspsResponse.Pricing = source.usps.pricing;
                newResponse.UspsResponse.Zone = source.usps.zone;
                if (source.usps.fees != null && source.usps.fees.Any())
                {
                    newResponse.UspsResponse.Fees = new UspsResponseType.FeesLocalType();
                    foreach (var fee in source.usps.fees)
                    {
                        newResponse.UspsResponse.Fees.Fee.Add(new FeeType()
                        {
                            Name = fee.name,
                            Fee = fee.fee
                        });
                    }
                }
                if (source.usps.tracking_numbers != null && source.usps.tracking_numbers.Any())
                {
                    newResponse.UspsResponse.TrackingNumbers = new UspsResponseType.TrackingNumbersLocalType();
                    foreach (var track in source.usps.tracking_numbers)
                    {
                        newResponse.UspsResponse.TrackingNumbers.TrackingNumber.Add(track);
                    }
                }
            }

            return newResponse;
        }

        /// <summary>
        /// Maps the USPS-services response back; service strings are appended in order, and a null
        /// or empty list leaves Services unset.
        /// </summary>
        public static UspsServicesResponseType FromDto(this UspsServicesResponse source)
        {
            var newResponse = new UspsServicesResponseType();
            newResponse.RequestId = source.request_id;

            if (source.services != null && source.services.Any())
            {
                newResponse.Services = new UspsServicesResponseType.ServicesLocalType();
                foreach (var service in source.services)
                {
                    newResponse.Services.Service.Add(service);
                }
            }

            return newResponse;
        }
    }
}
