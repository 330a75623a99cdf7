/*
 * Writes a random GUID as the key in PL.txt beside the program and checks that RegistrationHelper
 * reports neither a perpetual licence nor a valid subscription.
 */
using System;
using System.IO;
using daltebex.SharedResources;
using Xunit;

namespace Backend.Tests.SharedResourcesTests
{
    public class LicenceTests
    {
        [Fact]
        public void WithoutAValidKeyTheSchedulerIsNotRegistered()
        {
            string pl = Path.Combine(SharedHelper.GetProgramLocation(), "PL.txt");
            File.WriteAllText(pl, Guid.NewGuid().ToString());
            try
            {
                Assert.False(RegistrationHelper.IsPerpetualLicense());
                var helper = new RegistrationHelper();
                Assert.False(helper.IsRegistered());
                Assert.Equal("Subscription expired or not valid", helper.SubscriptionPeriod);
            }
            finally
            {
                // This runs even when an assertion fails, so the file is always removed after the
                // test.
                File.Delete(pl);
            }
        }
    }
}
