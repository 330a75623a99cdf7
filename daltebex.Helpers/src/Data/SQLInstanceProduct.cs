namespace daltebex.Helpers.Data
{
    /// <summary>
    /// SQL Server product whose instance is looked up: the default instance or the product's own WBIES instance.
    /// </summary>
    public enum SQLInstanceProduct
    {
        MSSQLSERVER,
        WBIES
    }
}
