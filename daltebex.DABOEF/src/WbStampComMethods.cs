/*
 * Lists the service operation names a request may select, in alphabetical order. No member has an
 * explicit value, so each takes its position from zero: AuthenticateUser is 0 and
 * VoidUnfundedIndicium, the thirty-second member, is 31.
 */
namespace daltebex.DABOEF
{
    /// <summary>
    /// The Stamps.com web-service methods a StampDotCom request can name (MethodRequested).
    /// </summary>
    public enum Methods
    {
        AuthenticateUser,
        AuthenticateWithTransferAuthenticator,
        CancelIndicium,
        CarrierPickup,
        ChangePassword,
        ChangePlan,
        CleanseAddress,
        CreateEnvelopeIndicium,
        CreateIndicium,
        CreateNetStampsIndicia,
        CreateScanForm,
        CreateTestIndicium,
        CreateUnfundedIndicium,
        EnumCostCodes,
        EnumNetStampsLayouts,
        FinishPasswordReset,
        FundUnfundedIndicium,
        GetAccountInfo,
        GetChangePlanStatus,
        GetCodewordQuestions,
        GetNetStampsImages,
        GetPurchaseStatus,
        GetRates,
        GetURL,
        PlaceOrder,
        PriceOrder,
        PurchasePostage,
        RegisterAccount,
        ResubmitPurchase,
        StartPasswordReset,
        TrackShipment,
        /// <summary>
        /// Adding a member after this one keeps every existing number; inserting one earlier, even
        /// to keep the alphabetical order, shifts every member that follows and changes any value
        /// held as an integer.
        /// </summary>
        VoidUnfundedIndicium
    }
}
