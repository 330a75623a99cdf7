namespace daltebex.DABOEF
{
    /// <summary>
    /// Process status of IMBML rows (int ProcessStatus column): pending until a tray scan import
    /// matches them, then waiting to be printed.
    /// </summary>
    public enum GlobalProcessStatuses
    {
        None = 0,
        Pending = 1,
        WaitingForBePrinted = 2
    }
}
