using System;
using System.IO;
using System.Security.Cryptography;
using daltebex.CommonX.Cryptography;
using daltebex.CommonX.CountryParser;
using daltebex.CommonX.ExceptionHandler;
using daltebex.CommonX.ProductManager;
using Xunit;

// The namespace matches the manifest name that the test project gives ExceptionPolicy.resx, which
// Handler.HandleException looks up from the namespace of the method that threw.
namespace Backend.Tests.CommonXTests
{
    public class CommonXTests
    {
        [Fact]
        public void RijndaelRoundTripsWithTheGivenKeyOnly()
        {
            var crypto = new RijndaelCryptoHelper();
            string cipher = crypto.Encrypt("sixteen-char-key", "smtp password");

            Assert.NotEqual("smtp password", cipher);
            Assert.Equal("smtp password", new RijndaelCryptoHelper().Decrypt("sixteen-char-key", cipher));
            string withOtherKey = null;
            // A wrong key may throw CryptographicException or return other text. Either outcome
            // passes, as long as the plaintext isn't recovered.
            try { withOtherKey = new RijndaelCryptoHelper().Decrypt("another-16-chars", cipher); } catch (CryptographicException) { }
            Assert.NotEqual("smtp password", withOtherKey);
        }

        [Fact]
        public void CountryParserPicksTheClosestCountry()
        {
            var parser = new CountryParser(
                new Country { Alfa2 = "US", Alfa3 = "USA", ShortName = "United States", ShortNameLowerCase = "united states", FullName = "United States of America", Referred = "America", NumericCode = 840 },
                new Country { Alfa2 = "DE", Alfa3 = "DEU", ShortName = "Germany", ShortNameLowerCase = "germany", FullName = "Federal Republic of Germany", Referred = "Deutschland", NumericCode = 276 },
                new Country { Alfa2 = "FR", Alfa3 = "FRA", ShortName = "France", ShortNameLowerCase = "france", FullName = "French Republic", Referred = "France", NumericCode = 250 });

            // The misspelled name still resolves to the closest country.
            Assert.Equal("US", parser.FindCountry("Untied States").Item1.Alfa2);
            Assert.Equal("DE", Assert.Single(parser.FindCountries("Germny").Item1).Alfa2);
            // Whitespace-only input throws rather than giving an empty result.
            Assert.Throws<ArgumentNullException>(() => parser.FindCountry(" "));
        }

        [Fact]
        public void ProductLookupGivesFolderAndFileNames()
        {
            var product = ProductManager.GetProduct(ProductManager.ProductIDs.DM);

            Assert.Equal("DM", product.Abbr);
            Assert.Equal("DM.txt", product.RMFileName);
            Assert.True(ProductManager.IsProductValid(ProductManager.ProductIDs.Scheduler));
            Assert.False(ProductManager.IsProductValid(ProductManager.ProductIDs.NotInitialized));
            // NotInitialized gives a product with Abbr "None" rather than null.
            Assert.Equal("None", ProductManager.GetProduct(ProductManager.ProductIDs.NotInitialized).Abbr);
        }

        [Fact]
        public void ExceptionIsLoggedToFileByPolicyAndRethrownWhenThePolicySaysSo()
        {
            string log = Path.Combine(Environment.CurrentDirectory, "daltebex.log");
            // The log file persists across runs, so only text written after its earlier length is
            // checked.
            long before = File.Exists(log) ? new FileInfo(log).Length : 0;

            // Throwing through Fail gives the exception a stack trace in this namespace, which is
            // how the policy is looked up.
            Handler.HandleException(Catch(() => Fail(new InvalidOperationException("policy probe 17"))));

            string added = File.ReadAllText(log).Substring((int)before);
            Assert.Contains("policy probe 17", added);
            Assert.Contains("Severity: Warning", added);

            var argument = Catch(() => Fail(new ArgumentException("policy probe 18")));
            // Policy differs by type: the ArgumentException is rethrown as the same instance,
            // while the InvalidOperationException above is only logged as a warning.
            Assert.Same(argument, Assert.Throws<ArgumentException>(() => Handler.HandleException(argument)));
        }

        private static void Fail(Exception ex)
        {
            throw ex;
        }

        private static Exception Catch(Action action)
        {
            try { action(); }
            catch (Exception ex) { return ex; }
            // Null when the action doesn't throw.
            return null;
        }
    }
}
