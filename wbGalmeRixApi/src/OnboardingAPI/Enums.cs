/*
 * Enumerations for onboarding data: building, company, location and department categories,
 * facility details, and mail, induction, invoice and integration preferences. Most members count
 * from 0 in declaration order. Some start at 1, and some use single bits so they can be combined.
 */
namespace wbGalmeRixApi.OnboardingAPI
{
    public enum BuildingType
    {
        FreeStanding,
        HighRiseOfficeBuilding,
        LowRiseOfficeBuilding,
        MultiTenantIndustrial,
        MultiTenantRetail,
        Other,
        WarehouseCrossDock
    }

    public enum CompanyType
    {
        Advertising,
        LetterShop,
        MailProducer,
        Other,
        PrintFacility,
        PrinterMailer
    }

    public enum Department
    {
        AccountManagerDirector,
        CompanyExecutive,
        DockWarehouseOperations,
        FacilityManagerDirector,
        FinancialManagerDirectorApAr,
        Other,
        QualityAssuranceCustomerService,
        SalesAndMarketing,
        ShippingReceiving
    }

    public enum LocationType
    {
        CommercialIndustrial,
        Country,
        MajorMetroDowntown,
        MetropolitanBusiness,
        MetropolitanNeighborhood,
        Other,
        Rural,
        SmallTown,
        SuburbanCity,
        SuburbanNeighborhood
    }

    public enum FacilityAccess
    {
        /// <summary>
        /// Starting at 1 means 0, the default of an unset field, has no named member. BoxVan
        /// follows as 2.
        /// </summary>
        TractorTrailer = 1,
        BoxVan
    }

    public enum FacilityRole
    {
        /// <summary>
        /// This also starts at 1, so ShippingDestination is 2 and 0 matches neither role.
        /// </summary>
        ShippingOrigin = 1,
        ShippingDestination
    }

    public enum DockPlacement
    {
        Any,
        Front,
        Rear,
        Side
    }

    public enum JobCreationPreferences
    {
        None,
        Manual,
        MailDat
    }

    public enum MailSetupPreferences
    {
        None,
        Manual,
        AllShipmentsSameDay,
        InStageShipmentsNdcScf,
        TageShipmentsInHome
    }

    public enum PalletizedMailPreferences
    {
        DoubleStack = (1 << 0)
    }

    public enum UspsInductionPreferences
    {
        None,
        EInduction,
        EightyOneTwentyFives
    }

    public enum ServiceOptionPreferences
    {
        /// <summary>
        /// Each member is its own bit, so both together give 3.
        /// </summary>
        SignatureProofOfDelivery = (1 << 0),
        AmDelivery = (1 << 1)
    }

    public enum MailProfilePreferences
    {
        None,
        /// <summary>
        /// Bits combine by OR. For example, Letters | Parcels is 1 | 4 = 5, and None is 0, with no
        /// bits set.
        /// </summary>
        Letters = (1 << 0),
        Flats = (1 << 1),
        Parcels = (1 << 2),
        Periodicals = (1 << 3)
    }

    public enum InvoiceAttachmentPreference
    {
        SeparateAttachmentsByJob,
        SeparateEmailsByJob,
        SinglePdfWithAllJobs
    }

    public enum InvoiceBatchPreference
    {
        DownloadOnly,
        OnArrival,
        Weekly
    }

    public enum SpecialDeliveryPreferences
    {
        None,
        ImbMailing = (1 << 0)
    }

    public enum SoftwareIntegrationId
    {
        None = 0,
        WB = 4
    }

    public enum MailType
    {
        /// <summary>
        /// In this order Flats is 0, but it is 2 in MailProfilePreferences, so an integer cast
        /// between the two changes the mail type.
        /// </summary>
        Flats,
        Letters,
        Parcels,
        Periodicals
    }

    public enum InvoiceBatchingDayOfWeek
    {
        /// <summary>
        /// This order gives Friday 0 and Sunday 3, unlike System.DayOfWeek where Sunday is 0, so an
        /// integer cast between them changes the day.
        /// </summary>
        Friday,
        Monday,
        Saturday,
        Sunday,
        Thursday,
        Tuesday,
        Wednesday
    }
}
