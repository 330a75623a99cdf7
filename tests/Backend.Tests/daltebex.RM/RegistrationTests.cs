/*
 * Checks that RM, once set to the DM product, returns false for a made-up registration code rather
 * than accepting it.
 */
using daltebex;
using daltebex.CommonX.ProductManager;
using Xunit;

namespace Backend.Tests.RMTests
{
    public class RegistrationTests
    {
        [Fact]
        public void ForgedRegistrationCodeIsRefused()
        {
            RM.SetProduct(ProductManager.ProductIDs.DM);

            RM.RegistrationInfo info;
            Assert.False(RM.ValidateRegistration("DMX1-2345-6789-ABCD-EFGH", out info));
        }
    }
}
