namespace draleRex.Serialization
{
    /// <summary>
    /// Тип импортируемых правил : новые, обновление.
    /// </summary>
    public enum RuleImportTypeEnum
    {
        Import = 0,
        /// <summary>
        /// Values are 0 and 200, not consecutive.
        /// </summary>
        Update = 200
    }
}
