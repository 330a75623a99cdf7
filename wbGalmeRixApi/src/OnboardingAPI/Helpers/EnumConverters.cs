/*
 * Lets Json.NET map the onboarding enums to and from JSON through one generic converter. Each
 * subclass fixes the enum type and holds one shared instance, while the base class does all
 * reading and writing. Null stays null, a defined value is written as its member name and any
 * other value as a number. Reading accepts a number or a case-insensitive name, and a name that
 * does not parse throws.
 */
using System;
using Newtonsoft.Json;

namespace wbGalmeRixApi.OnboardingAPI.Models.Personalization.Onboarding
{
    /// <summary>
    /// Writes an onboarding enum by its member name; a value that is no single named member (a
    /// combination of bit values, or an unnamed 0) is written as its number. Reads either form.
    /// </summary>
    internal class EnumMemberConverter<T> : JsonConverter where T : struct
    {
        /// <summary>
        /// Accepting T? as well lets the same converter serve nullable properties, and a JSON null
        /// is then read back as null.
        /// </summary>
        public override bool CanConvert(Type t) => t == typeof(T) || t == typeof(T?);

        public override object ReadJson(JsonReader reader, Type t, object existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null) return null;
            // Enum.ToObject does not check that a number is a named member, so 99 reads as (T)99
            // and is written back as 99 by WriteJson.
            if (reader.TokenType == JsonToken.Integer) return (T)Enum.ToObject(typeof(T), Convert.ToInt64(reader.Value));
            // Only non-null, non-integer tokens reach this point; they are read as text.
            var value = serializer.Deserialize<string>(reader);
            T result;
            // Case is ignored, so a lower-case name reads the same as its member. Enum.TryParse
            // also accepts a numeric string such as "2" and comma-separated names.
            if (Enum.TryParse(value, true, out result)) return result;
            // Any other text, including an empty string, fails here, with the enum's type name and
            // the raw value in the message.
            throw new Exception("Cannot unmarshal type " + typeof(T).Name + " from \"" + value + "\"");
        }

        public override void WriteJson(JsonWriter writer, object untypedValue, JsonSerializer serializer)
        {
            if (untypedValue == null)
            {
                serializer.Serialize(writer, null);
                return;
            }
            // IsDefined matches only a single named value. For members A = 1 and B = 2, the value
            // 3 is written as 3 rather than as a list of names, and 0 is written as 0 unless some
            // member is 0.
            if (Enum.IsDefined(typeof(T), untypedValue))
                serializer.Serialize(writer, untypedValue.ToString());
            else
                serializer.Serialize(writer, Convert.ToInt64(untypedValue));
        }
    }

    /// <summary>
    /// Each subclass only binds T to one enum. The converter holds no state, so the static
    /// Singleton can be shared by every property that names it.
    /// </summary>
    internal class CompanyTypeConverter : EnumMemberConverter<CompanyType>
    {
        public static readonly CompanyTypeConverter Singleton = new CompanyTypeConverter();
    }

    internal class BuildingTypeConverter : EnumMemberConverter<BuildingType>
    {
        public static readonly BuildingTypeConverter Singleton = new BuildingTypeConverter();
    }

    internal class DockPlacementConverter : EnumMemberConverter<DockPlacement>
    {
        public static readonly DockPlacementConverter Singleton = new DockPlacementConverter();
    }

    internal class LocationTypeConverter : EnumMemberConverter<LocationType>
    {
        public static readonly LocationTypeConverter Singleton = new LocationTypeConverter();
    }

    internal class MailTypeConverter : EnumMemberConverter<MailType>
    {
        public static readonly MailTypeConverter Singleton = new MailTypeConverter();
    }

    internal class InvoiceAttachmentPreferenceConverter : EnumMemberConverter<InvoiceAttachmentPreference>
    {
        public static readonly InvoiceAttachmentPreferenceConverter Singleton = new InvoiceAttachmentPreferenceConverter();
    }

    internal class InvoiceBatchPreferenceConverter : EnumMemberConverter<InvoiceBatchPreference>
    {
        public static readonly InvoiceBatchPreferenceConverter Singleton = new InvoiceBatchPreferenceConverter();
    }

    internal class InvoiceBatchingDayOfWeekConverter : EnumMemberConverter<InvoiceBatchingDayOfWeek>
    {
        public static readonly InvoiceBatchingDayOfWeekConverter Singleton = new InvoiceBatchingDayOfWeekConverter();
    }

    internal class FacilityAccessConverter : EnumMemberConverter<FacilityAccess>
    {
        public static readonly FacilityAccessConverter Singleton = new FacilityAccessConverter();
    }

    internal class FacilityRoleConverter : EnumMemberConverter<FacilityRole>
    {
        public static readonly FacilityRoleConverter Singleton = new FacilityRoleConverter();
    }

    internal class JobCreationPreferencesConverter : EnumMemberConverter<JobCreationPreferences>
    {
        public static readonly JobCreationPreferencesConverter Singleton = new JobCreationPreferencesConverter();
    }

    internal class MailProfilePreferencesConverter : EnumMemberConverter<MailProfilePreferences>
    {
        public static readonly MailProfilePreferencesConverter Singleton = new MailProfilePreferencesConverter();
    }

    internal class MailSetupPreferencesConverter : EnumMemberConverter<MailSetupPreferences>
    {
        public static readonly MailSetupPreferencesConverter Singleton = new MailSetupPreferencesConverter();
    }

    internal class PalletizedMailPreferencesConverter : EnumMemberConverter<PalletizedMailPreferences>
    {
        public static readonly PalletizedMailPreferencesConverter Singleton = new PalletizedMailPreferencesConverter();
    }

    internal class ServiceOptionPreferencesConverter : EnumMemberConverter<ServiceOptionPreferences>
    {
        public static readonly ServiceOptionPreferencesConverter Singleton = new ServiceOptionPreferencesConverter();
    }

    internal class SoftwareIntegrationIdConverter : EnumMemberConverter<SoftwareIntegrationId>
    {
        public static readonly SoftwareIntegrationIdConverter Singleton = new SoftwareIntegrationIdConverter();
    }

    internal class SpecialDeliveryPreferencesConverter : EnumMemberConverter<SpecialDeliveryPreferences>
    {
        public static readonly SpecialDeliveryPreferencesConverter Singleton = new SpecialDeliveryPreferencesConverter();
    }

    /// <summary>
    /// The last of the bindings: as with the others, the enum's own members decide which names the
    /// shared read and write paths accept.
    /// </summary>
    internal class UspsInductionPreferencesConverter : EnumMemberConverter<UspsInductionPreferences>
    {
        public static readonly UspsInductionPreferencesConverter Singleton = new UspsInductionPreferencesConverter();
    }
}
