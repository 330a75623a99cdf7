/*
 * One entry of AccountCreationFacilityInfoModel.Facilities, built per source facility by ToDto. It
 * holds the facility's enum classifications, its two contact blocks, yes/no handling flags, time
 * strings and long identifiers. Newtonsoft uses the attribute names as the JSON keys.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace wbGalmeRixApi.OnboardingAPI.Models
{
    public class FacilityInformationModel
    {
        [JsonProperty("AppointmentRequiredBeforeDelivery")]
        public bool AppointmentRequiredBeforeDelivery { get; set; }

        /// <summary>
        /// BuildingType, DockPlacement, LocationType and MailType carry StringEnumConverter and are
        /// written by member name.
        /// </summary>
        [JsonProperty("BuildingType")]
        [JsonConverter(typeof(StringEnumConverter))]
        public BuildingType BuildingType { get; set; }

        /// <summary>
        /// Facility-level flag, separate from ContactInfo.ContactAfterHours. ToDto copies each from
        /// its own source field, so the two can differ.
        /// </summary>
        [JsonProperty("ContactAfterHours")]
        public bool ContactAfterHours { get; set; }

        [JsonProperty("ContactInfo")]
        public ContactInfoModel ContactInfo { get; set; }

        [JsonProperty("DockPlacement")]
        [JsonConverter(typeof(StringEnumConverter))]
        public DockPlacement DockPlacement { get; set; }

        /// <summary>
        /// FacilityAccess and FacilityRole have no converter attribute, so unless the serializer
        /// settings add one they are written as numbers.
        /// </summary>
        [JsonProperty("FacilityAccess")]
        public FacilityAccess FacilityAccess { get; set; }

        [JsonProperty("FacilityName")]
        public string FacilityName { get; set; }

        [JsonProperty("FacilityRole")]
        public FacilityRole FacilityRole { get; set; }

        [JsonProperty("HasElevatedDock")]
        public bool HasElevatedDock { get; set; }

        [JsonProperty("HasForklift")]
        public bool HasForklift { get; set; }

        /// <summary>
        /// Id, TypeId and OnSiteContactId are copied from the source as given. When unset they keep
        /// the long default of 0.
        /// </summary>
        [JsonProperty("Id")]
        public long Id { get; set; }

        [JsonProperty("IsGlobal")]
        public bool IsGlobal { get; set; }

        [JsonProperty("IsInsideDelivery")]
        public bool IsInsideDelivery { get; set; }

        [JsonProperty("LocationType")]
        [JsonConverter(typeof(StringEnumConverter))]
        public LocationType LocationType { get; set; }

        [JsonProperty("MailType")]
        [JsonConverter(typeof(StringEnumConverter))]
        public MailType MailType { get; set; }

        [JsonProperty("NeedsLiftGate")]
        public bool NeedsLiftGate { get; set; }

        [JsonProperty("NeedsLiftGateOverridden")]
        public bool NeedsLiftGateOverridden { get; set; }

        [JsonProperty("OnSiteContactInfo")]
        public ContactInfoModel OnSiteContactInfo { get; set; }

        /// <summary>
        /// Operating hours, pickup window and Timezone stay strings copied unparsed, so nothing
        /// here checks their format or that a start comes before its end.
        /// </summary>
        [JsonProperty("OperatingHoursEnd")]
        public string OperatingHoursEnd { get; set; }

        [JsonProperty("OperatingHoursStart")]
        public string OperatingHoursStart { get; set; }

        [JsonProperty("SetAsDefault")]
        public bool SetAsDefault { get; set; }

        [JsonProperty("StandardPickupWindowEnd")]
        public string StandardPickupWindowEnd { get; set; }

        [JsonProperty("StandardPickupWindowStart")]
        public string StandardPickupWindowStart { get; set; }

        [JsonProperty("Timezone")]
        public string Timezone { get; set; }

        [JsonProperty("TypeId")]
        public long TypeId { get; set; }

        [JsonProperty("OnSiteContactId")]
        public long OnSiteContactId { get; set; }
    }
}
