using System;
using daltebex.Shasta.Framework.DynamoDBTable;
using daltebex.Shasta.Providers;

namespace Backend.Tests.ShastaProvidersTests
{
    /// <summary>The settings the Shasta providers read (keys, AES key, endpoints), pointed at moto.</summary>
    public static class ShastaAws
    {
        public static void Use()
        {
            var url = Moto.Ensure();
            Environment.SetEnvironmentVariable("AWSAccessKey", "test");
            Environment.SetEnvironmentVariable("AWSSecretAccessKey", "test");
            Environment.SetEnvironmentVariable("AESKey", "0123456789abcdef");
            Environment.SetEnvironmentVariable("AWSS3ServiceURL", url);
            Environment.SetEnvironmentVariable("AWSSQSServiceURL", url);
            Environment.SetEnvironmentVariable("AWSDynamoDBServiceURL", url);
            Environment.SetEnvironmentVariable("AWSSESServiceURL", url);
            Environment.SetEnvironmentVariable("SIMPLEDB_STANDIN_PATH", System.IO.Path.Combine(System.IO.Path.GetTempPath(), "shasta-simpledb"));
            // The SES provider reads its EmailSuppression table, which exists in production (stubs/moto.sh makes it too).
            new AmazonStorageProvider().DynamoDB.EntityFactory<EmailSuppression>();
        }

        public static string Unique(string prefix)
        {
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 10);
        }
    }
}
