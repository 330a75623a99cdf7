// Tests set process-wide settings (environment variables, the certificate callback of the
// loopback stand-ins), so they run one class at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
[assembly: Backend.Tests.ClearAmbientTransaction]

namespace Backend.Tests
{
    /// <summary>
    /// Mono's WCF client leaves a completed ambient transaction on the calling thread; a later test on that
    /// thread would then fail to open a SqlConnection (and Transaction.Current refuses to be reset). Test classes
    /// that call WCF services clear Mono's thread-static field behind it; the assembly clears it before and after every test.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Assembly | System.AttributeTargets.Class | System.AttributeTargets.Method)]
    public sealed class ClearAmbientTransactionAttribute : Xunit.Sdk.BeforeAfterTestAttribute
    {
        static readonly System.Reflection.FieldInfo Ambient = typeof(System.Transactions.Transaction).GetField("ambient",
            System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);

        public override void Before(System.Reflection.MethodInfo methodUnderTest) { Ambient?.SetValue(null, null); }

        public override void After(System.Reflection.MethodInfo methodUnderTest) { Ambient?.SetValue(null, null); }
    }
}
