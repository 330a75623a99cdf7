namespace daltebex.EnterpriseInformationService.Registration
{
    /// <summary>
    /// Versions a registration manager context works with.
    /// </summary>
    public class VersionContext
    {
        /// <summary>
        /// Whether the product uses the EIS database settings (Default) or its own (Overwritten).
        /// </summary>
        public DBConfigVersion DataSourceVersion { get; set; }
    }
}
