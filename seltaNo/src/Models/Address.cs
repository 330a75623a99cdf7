/*
 * Models a postal address in two parallel sets of properties: lowercase snake_case ones shaped
 * like a remote API's address record, and PascalCase ones backed by private fields, which also
 * carry validation scores and delivery-point flags. The two sets are not linked, so setting city
 * leaves City untouched. CreateAddressDic turns the PascalCase contact and address values into a
 * flat dictionary of prefixed, bracketed keys and drops empty entries. GetEPParamsUrl picks that
 * prefix for a shipment from AddressType, and setting Country also recomputes IsInternational.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace seltaNo.Models
{
    public class Address
    {
        /// <summary>
        /// These snake_case properties are plain storage that nothing in this class reads;
        /// CreateAddressDic builds its output only from the PascalCase properties further down.
        /// </summary>
        public string carrier_facility { get; set; }
        public string city { get; set; }
        public string company { get; set; }
        public string country { get; set; }
        public DateTime? created_at { get; set; }
        public string email { get; set; }
        public string error { get; set; }
        public string federal_tax_id { get; set; }
        public string id { get; set; }
        public string message { get; set; }
        public string mode { get; set; }
        public string name { get; set; }
        public string phone { get; set; }
        public bool? residential { get; set; }
        public string state { get; set; }
        public string state_tax_id { get; set; }
        public string street1 { get; set; }
        public string street2 { get; set; }
        public DateTime? updated_at { get; set; }
        public Verifications verifications { get; set; }
        public List<string> verify { get; set; }
        public List<string> verify_strict { get; set; }
        public string zip { get; set; }

        long addressID;
        public long AddressID
        {
            get { return addressID; }
            set { addressID = value; }

        }

		/// <summary>
		/// The Country setter keeps this in step with Country, but it can also be set directly. A
		/// later Country assignment overwrites it only when the country actually changes.
		/// </summary>
		bool isInternational;
		public bool IsInternational
		{
            get { return isInternational; }
            set { isInternational = value; }

        }

        string addressTypeDescription;
		public string AddressTypeDescription
		{
            get { return addressTypeDescription; }
            set { addressTypeDescription = value; }

        }

        /// <summary>
        /// AddressType picks the shipment side in GetEPParamsUrl (above 2 means from, otherwise to)
        /// and gates the residential flag in CreateAddressDic (below 3). The change check in the
        /// setter has the same effect as a plain assignment.
        /// </summary>
        private int addressType;
        public int AddressType
        {
            get
            {
                return addressType;
            }
            set
            {
                if (addressType != value)
                {
                    addressType = value;
                }
            }

        }

		string addressLine1;
		public string AddressLine1
		{
            get { return addressLine1; }
            set { addressLine1 = value; }

        }

		string addressLine2;
		public string AddressLine2
		{
            get { return addressLine2; }
            set { addressLine2 = value; }

        }

		/// <summary>
		/// AddressLine3 and AddressLine4 are only stored; CreateAddressDic sends just the first two
		/// lines, as street1 and street2.
		/// </summary>
		string addressLine3;
		public string AddressLine3
		{
            get { return addressLine3; }
            set { addressLine3 = value; }

        }

		string addressLine4;
		public string AddressLine4
		{
            get { return addressLine4; }
            set { addressLine4 = value; }

        }

        string _city;
        public string City
        {
            get { return _city; }
            set { _city = value; }

        }

        string _state;
        public string State
        {

            get
            {
                return _state;
            }
            set
            {
                _state = value;
            }


        }

        string _zip;
        public string Zip
        {
            get { return _zip; }
            set { _zip = value; }
        }

        string _country;
        public string Country
        {
            get { return _country; }
            set
            {
                // Only a real change recomputes IsInternational, so assigning null to a new
                // Address, whose country is already null, leaves IsInternational false.
                if (_country != value)
                {
                    _country = value;
                    // The comparison is exact and case-sensitive: "US" gives false, while "us",
                    // "USA" or an empty string give true.
                    this.IsInternational = _country != "US";

                }
            }
        }

		string companyName;
		public string CompanyName
		{
            get { return companyName; }
            set { companyName = value; }

        }

		//Contact
		string firstName;
		public string FirstName
		{
            get { return firstName; }
            set { firstName = value; }

        }

		string lastOrFullName;
		public string LastOrFullName
		{
            get { return lastOrFullName; }
            set { lastOrFullName = value; }

        }

		string phoneNumber;
		public string PhoneNumber
		{
            get { return phoneNumber; }
            set { phoneNumber = value; }

        }

		string eMailAddress;
		public string EMailAddress
		{
            get { return eMailAddress; }
            set { eMailAddress = value; }

        }

		int validatedBy;
		public int ValidatedBy
		{
            get { return validatedBy; }
            set { validatedBy = value; }

        }

		bool isValidated;
		public bool IsValidated
		{
            get { return isValidated; }
            set { isValidated = value; }

        }

		/// <summary>
		/// Separate from the nullable residential property; only IsResidential feeds the
		/// residential key in CreateAddressDic.
		/// </summary>
		bool isResidential;
		public bool IsResidential
		{
            get { return isResidential; }
            set { isResidential = value; }

        }

		string ePAddressID;
		public string EPAddressID
		{
            get { return ePAddressID; }
            set { ePAddressID = value; }

        }

		/// <summary>
		/// Unlike created_at and updated_at, these timestamps are non-nullable, so an unset value
		/// reads DateTime.MinValue rather than null.
		/// </summary>
		DateTime dateTimeAdded;
		public DateTime DateTimeAdded
		{
            get { return dateTimeAdded; }
            set { dateTimeAdded = value; }

        }

		DateTime dateTimeUpdated;
		public DateTime DateTimeUpdated
		{
            get { return dateTimeUpdated; }
            set { dateTimeUpdated = value; }

        }

		/// <summary>
		/// Starts as true, so a new Address counts as a USPS carrier until it is set otherwise.
		/// </summary>
		bool isUspsCarrier = true;
		public bool IsUspsCarrier
		{
            get { return isUspsCarrier; }
            set { isUspsCarrier = value; }

        }

		string nonUspsScore;
		public string NonUspsScore
		{
            get { return nonUspsScore; }
            set { nonUspsScore = value; }

        }

        string nonUspsScoreMessage;
        public string NonUspsScoreMessage
        {
            get
            {
                return nonUspsScoreMessage;
            }
            set
            {
                if (nonUspsScoreMessage != value)
                {
                    nonUspsScoreMessage = value;
                }
            }

        }

		string deliverabilityScore;
		public string DeliverabilityScore
		{
            get { return deliverabilityScore; }
            set { deliverabilityScore = value; }

        }
        string dScoreMessage;
        public string DScoreMessage
        {
            get
            {
                return dScoreMessage;
            }
            set
            {
                if (dScoreMessage != value)
                {
                    dScoreMessage = value;
                }
            }

        }
        string deliveryPointBarcode;
        public string DeliveryPointBarcode
        {
            get { return deliveryPointBarcode; }
            set { deliveryPointBarcode = value; }

        }

        string dpvConfirm;
        public string DPVConfirm
        {
            get { return dpvConfirm; }
            set { dpvConfirm = value; }

        }

        string dpvFootnotes;
        public string DPVFootnotes
        {
            get { return dpvFootnotes; }
            set { dpvFootnotes = value; }

        }

        string zip4Footnotes;
        public string ZIP4Footnotes
        {
            get { return zip4Footnotes; }
            set { zip4Footnotes = value; }

        }

        string lacsLinkReturnCode;
        public string LACSLinkReturnCode
        {
            get { return lacsLinkReturnCode; }
            set { lacsLinkReturnCode = value; }

        }

        string suiteLinkReturnCode;
        public string SuiteLinkReturnCode
        {
            get { return suiteLinkReturnCode; }
            set { suiteLinkReturnCode = value; }

        }

        string zip4RecordType;
        public string ZIP4RecordType
        {
            get { return zip4RecordType; }
            set { zip4RecordType = value; }

        }

        string dpvCMRAFlag;
        public string DPVCMRAFlag
        {
            get { return dpvCMRAFlag; }
            set { dpvCMRAFlag = value; }

        }

        string dpvPBSAFlag;
        public string DPVPBSAFlag
        {
            get { return dpvPBSAFlag; }
            set { dpvPBSAFlag = value; }

        }

        string dpvVacantFlag;
        public string DPVVacantFlag
        {
            get { return dpvVacantFlag; }
            set { dpvVacantFlag = value; }

        }

        string dpvNostatsFlag;
        public string DPVNostatsFlag
        {
            get { return dpvNostatsFlag; }
            set { dpvNostatsFlag = value; }

        }

        string carrierRoute;
        public string CarrierRoute
        {
            get { return carrierRoute; }
            set { carrierRoute = value; }

        }

		public Dictionary<string, object> GetEPParamsUrl()
		{
			// An AddressType above 2 yields the prefix "shipment[from_address]", and any other
			// value, including 0, yields "shipment[to_address]". For example, AddressType 3 gives
			// keys such as shipment[from_address][city]. Because the prefix is not "address", the
			// result never carries verify[].
			return CreateAddressDic("shipment[" + (AddressType > 2 ? "from" : "to") + "_address]");
		}

		/// <summary>
		/// Builds form-style keys as the prefix plus a bracketed field name, such as address[zip].
		/// Every value is a string except the optional residential flag. Null fields become empty
		/// strings here and are removed at the end, so the caller gets only fields that have
		/// content.
		/// </summary>
		public Dictionary<string, object> CreateAddressDic(string preffics = "address")
		{
			// The name joins FirstName and LastOrFullName with a space only when FirstName has
			// text. "Ann" and "Lee" give "Ann Lee", null and "Acme Dock" give "Acme Dock", and
			// "Ann" with a null last name gives "Ann " with a trailing space, which is kept.
			var result = new Dictionary<string, object>()
			{
				{ preffics + "[object]",  "Address"},
				{ preffics + "[name]",  (string.IsNullOrEmpty(FirstName)? "": FirstName + " ") + LastOrFullName },
				{ preffics + "[company]",  CompanyName ?? "" },
				{ preffics + "[street1]",  AddressLine1 ?? "" },
				{ preffics + "[street2]",  AddressLine2 ?? "" },
				{ preffics + "[city]",  City ?? "" },
				{ preffics + "[state]",  State ?? "" },
				{ preffics + "[zip]",  Zip ?? "" },
				{ preffics + "[country]",  Country ?? "" },
				{ preffics + "[phone]",  PhoneNumber ?? "" },
				{ preffics + "[email]",  EMailAddress ?? ""  },
			};

			// Only the default prefix asks for delivery verification, and the verify[] key is
			// added without the prefix.
			if (preffics == "address")
			{
				result.Add("verify[]", "delivery");
			}
			else
			{
				// Requires IsResidential true and AddressType below 3, so a from-side address
				// built by GetEPParamsUrl never gets this key. The value is the bool true, which
				// survives the empty-value filter because it prints as "True".
				if (IsResidential & AddressType < 3)
					result.Add($"{preffics}[residential]", IsResidential);
			}

			// ToList copies the matching entries first, because removing from a Dictionary while
			// enumerating it throws. No value is null here, since each field was coalesced to an
			// empty string and the name is a concatenation. The object key is never removed.
			foreach (var item in result.Where(a => string.IsNullOrEmpty(a.Value.ToString())).ToList())
			{
				result.Remove(item.Key);
			}

			return result;
		}


	}
}
