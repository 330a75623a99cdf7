namespace seltaNo.Helpers
{
    /// <summary>
    /// Service for International parcels via UPS for EasyPost
    /// </summary>
    public enum MailClassesUPS
    {
        /// <summary>
        /// None selected
        /// </summary>
        None = 0,
        /// <summary>
        /// NextDayAir
        /// </summary>
        NextDayAir = 1,
        /// <summary>
        /// SecondDayAir
        /// </summary>
        SecondDayAir = 2,
        /// <summary>
        /// Ground
        /// </summary>
        Ground = 3,
        /// <summary>
        /// ThreeDaySelect
        /// </summary>
        ThreeDaySelect = 4,
        /// <summary>
        /// NextDayAirSaver
        /// </summary>
        NextDayAirSaver = 5,
        /// <summary>
        /// NextDayAirEarly
        /// </summary>
        NextDayAirEarly = 6,
        /// <summary>
        /// SecondDayAirAM
        /// </summary>
        SecondDayAirAM = 7,
        /// <summary>
        /// WorldwideExpress
        /// </summary>
        WorldwideExpress = 8,
        /// <summary>
        /// WorldwideExpedited
        /// </summary>
        WorldwideExpedited = 9,
        /// <summary>
        /// ExpressStandard
        /// </summary>
        ExpressStandard = 10,
        /// <summary>
        /// WorldwideExpressPlus
        /// </summary>
        WorldwideExpressPlus = 11,
        /// <summary>
        /// WorldwideSaver
        /// </summary>
        WorldwideSaver = 12,
        /// <summary>
        /// SecondDay
        /// </summary>
        SecondDay = 13,
        /// <summary>
        /// SecondDayAM
        /// </summary>
        SecondDayAM = 14,
        /// <summary>
        /// ExpressSaver
        /// </summary>
        ExpressSaver = 15,
        /// <summary>
        /// GroundHomeDelivery
        /// </summary>
        GroundHomeDelivery = 16,
        /// <summary>
        /// FirstOvernight
        /// </summary>
        FirstOvernight = 17,
        /// <summary>
        /// InternationalEconomy
        /// </summary>
        InternationalEconomy = 18,
        /// <summary>
        /// InternationalFirst
        /// </summary>
        InternationalFirst = 19,
        /// <summary>
        /// InternationalPriority
        /// </summary>
        InternationalPriority = 20,
        /// <summary>
        /// PriorityOvernight
        /// </summary>
        PriorityOvernight = 21,
        /// <summary>
        /// StandardOvernight
        /// </summary>
        StandardOvernight = 22
    }
}
