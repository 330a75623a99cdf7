/*
 * Declares the client calls for labels, pricing, USPS services, manifests, address validation,
 * city and street lookup by ZIP, account details and package updates. Label lookup and deletion
 * take a tracking number, the list calls take a DateTime start and end, and manifest reads return
 * ManifestResponse2 rather than the ManifestResponse returned by creation.
 */
using System;
using renveVel.Helpers;
using renveVel.Models;
using wbXMLRequest;

namespace renveVel.Service
{
    public interface IRestService
    {
        LabelResponse CreateShippingLabel(LabelRequest labelRequest);
        void DeleteShippingLabel(string trackingNumber);
        LabelResponse GetShippingLabel(string trackingNumber);
        PriceResponse GetPrice(PriceRequest priceRequest);
        UspsServicesResponse GetUspsServices(UspsServicesRequest uspsServicesRequest);
        LabelResponse[] GetShippingLabels(DateTime start_date, DateTime end_date);
        ManifestResponse CreateManifest(ManifestRequest manifestInfo);
        ManifestResponse2 GetManifest(string manifest);
        ManifestResponse2[] GetManifests(DateTime start_date, DateTime end_date);
        AddressValidateResponse AddressValidation(AddressValidateRequest address);
        CityResponse GetCity(string zip);
        string[] GetStreets(string zip);
        UserDetailsResponse GetUserDetails();
        UpdatePackageResponse UpdatePackage(UpdatePackageRequest request);
    }
}
