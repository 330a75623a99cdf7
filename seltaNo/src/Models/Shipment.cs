/*
 * Holds a shipment in two parallel sets of properties. Lowercase ones are shaped like a remote API
 * record with addresses, parcel, rates, customs, label and tracker. PascalCase ones, backed by
 * private fields, hold amounts, label image settings and bytes, batch, manifest and identifiers.
 * The sets are not linked: setting tracking_code does not change TrackingNumber, and id is
 * separate from EPShipmentId. Apart from the class-wide logger, every member is plain storage with
 * no derived values.
 */
using NLog;
using System;
using System.Collections.Generic;

namespace seltaNo.Models
{
	public class Shipment
	{
		public string batch_id { get; set; }
		public string batch_message { get; set; }
		public string batch_status { get; set; }
		public Address buyer_address { get; set; }
		public List<CarrierAccount> carrier_accounts { get; set; }
		public DateTime? created_at { get; set; }
		public CustomsInfo customs_info { get; set; }
		public List<Fee> fees { get; set; }
		public List<Form> forms { get; set; }
		public Address from_address { get; set; }
		public string id { get; set; }
		public string insurance { get; set; }
		public bool? is_return { get; set; }
		public List<Message> messages { get; set; }
		public string mode { get; set; }
		public Options options { get; set; }
		public string order_id { get; set; }
		public Parcel parcel { get; set; }
		public PostageLabel postage_label { get; set; }
		public List<Rate> rates { get; set; }
		public string refund_status { get; set; }
		public Address return_address { get; set; }
		public ScanForm scan_form { get; set; }
		public Rate selected_rate { get; set; }
		public string status { get; set; }
		public Address to_address { get; set; }
		public Tracker tracker { get; set; }
		public string tracking_code { get; set; }
		public DateTime? updated_at { get; set; }
		public string usps_zone { get; set; }

		/// <summary>
		/// A single static logger, named after the class, is shared by every Shipment instance.
		/// </summary>
		private static readonly Logger logger = LogManager.GetCurrentClassLogger();


		public string ImagePath
		{
			get { return imagePath; }
			set { imagePath = value; }
		}

		public string ImageFormat
		{
			get { return imageFormat; }
			set { imageFormat = value; }

		}

		public int ImageResolution
		{
			get { return imageResolution; }
			set { imageResolution = value; }
		}

		public string EPSubCarrierID
		{
			get { return ePSubCarrierID; }
			set { ePSubCarrierID = value; }
		}

		public double PostageAmt
		{
			get { return postageAmt; }
			set { postageAmt = value; }
		}

		public double FeeAmt
		{
			get { return feeAmt; }
			set { feeAmt = value; }
		}

		/// <summary>
		/// TotalAmt is stored on its own and is not computed from PostageAmt and FeeAmt, so it can
		/// differ from their sum unless it is set to match.
		/// </summary>
		public double TotalAmt
		{
			get { return totalAmt; }
			set { totalAmt = value; }
		}

		public string TrackingNumber
		{
			get { return trackingNumber; }
			set
			{
				// Assigning only on change behaves the same as a plain assignment.
				if (trackingNumber != value) trackingNumber = value;

			}
		}

		public string Pricing
		{
			get { return pricing; }
			set { pricing = value; }
		}

		public string FeesD
		{
			get { return feesD; }
			set { feesD = value; }
		}

		/// <summary>
		/// The int Zone is kept apart from the usps_zone string, and neither is filled from the
		/// other here.
		/// </summary>
		public int Zone
		{
			get { return zone; }
			set { zone = value; }
		}

		/// <summary>
		/// The array is stored and returned by reference, so changes a caller makes to it after
		/// setting it show through LabelData.
		/// </summary>
		public byte[] LabelData
		{
			get { return labelData; }
			set { labelData = value; }
		}

		public string BatchNumber
		{
			get { return batchNumber; }
			set { batchNumber = value; }
		}

		public string ErrorImport
		{
			get { return errorImport; }
			set { errorImport = value; }
		}

		public string Manifestid
		{
			get { return manifestid; }
			set { manifestid = value; }
		}

		public double DryIceWeight
		{
			get { return dryIceWeight; }
			set { dryIceWeight = value; }
		}

		/// <summary>
		/// When unset, the numeric fields read 0, and the strings and labelData read null.
		/// </summary>
		string imagePath;
		string imageFormat;
		int imageResolution;
		string ePSubCarrierID;
		double postageAmt;
		double feeAmt;
		double totalAmt;
		string trackingNumber;
		string pricing;
		string feesD;
		int zone;
		byte[] labelData;
		string batchNumber;
		string errorImport;
		string manifestid;
		double dryIceWeight;
		string ePShipmentId;
		string ePRateId;
		int ePDeliveryDays;

		public string EPShipmentId
		{
			get { return ePShipmentId; }
			set { ePShipmentId = value; }
		}

		public string EPRateId
		{
			get { return ePRateId; }
			set { ePRateId = value; }
		}

		public int EPDeliveryDays
		{
			get { return ePDeliveryDays; }
			set { ePDeliveryDays = value; }
		}

		string originZip;
		public string OriginZip
		{
			get { return originZip; }
			set { originZip = value; }
		}

		string boxBarCodeDescription;

		public string BoxBarCodeDescription
		{
			get { return boxBarCodeDescription; }
			set { boxBarCodeDescription = value; }
		}
	}
}
