/*
 * Declares the operations a REST client must provide: creating and fetching addresses, parcels,
 * shipments, customs info, batches, pickups and scan forms, plus buying, refunding, cancelling and
 * account queries. Create methods take a dictionary of named parameters, and lookups take a string
 * identifier.
 */
using System.Collections.Generic;
using seltaNo.Models;

namespace seltaNo.Service
{
    public interface IRestService
    {
        Address CreateAddress(Dictionary<string, object> inParams);
        Address GetAddress(string addressId);
        Parcel CreateParcel(Dictionary<string, object> inParams);
        Parcel GetParcel(string parcelId);
        Shipment CreateShipment(Dictionary<string, object> inParams);
        Shipment GetShipment(string shipmentId);
        Shipment BuyShipment(string shipmentId, Dictionary<string, object> inParams);
        Shipment BuyShipment(string shipmentId, string rateId);
        Shipment RefundShipment(string shipmentId);
        CustomsInfo CreateCustomInfo(Dictionary<string, object> inParams);
        CustomsInfo GetCustomsInfo(string custominfoId);
        Batch CreateBatch(Dictionary<string, object> inParams);
        /// <summary>
        /// This overload takes a sequence of shipment identifier strings instead of a parameter
        /// dictionary.
        /// </summary>
        Batch CreateBatch(IEnumerable<string> shipments);
        Batch GetBatch(string batchId);
        Pickup CreatePickup(Dictionary<string, object> inParams);
        Pickup GetPickup(string pickupId);
        Pickup BuyPickup(string pickupId, Dictionary<string, object> inParams);
        /// <summary>
        /// Carrier and service default to empty strings, so callers may pass only the pickup
        /// identifier.
        /// </summary>
        Pickup BuyPickup(string pickupId, string carrier = "", string service = "");
        Pickup CancelPickup(string pickupId);
        ScanForm CreateScanForm(Dictionary<string, object> inParams);
        ScanForm GetScanForm(string scanformId);
        IEnumerable<CarrierAccount> GetCarrierAccounts();
        bool CheckAccount();
        User GetUser();
        Shipment ConvertToZPL(string shipmentId);
    }
}
