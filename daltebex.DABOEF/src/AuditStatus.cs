namespace daltebex.DABOEF
{
    /// <summary>
    /// Outcome of an audited process step (prolog/epilog of a TMS or Mail.dat process).
    /// </summary>
    public enum AuditStatus
    {
        Success,
        SuccessfullyCompleted,
        Failed
    }
}
