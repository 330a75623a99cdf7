/*
 * Runs AmazonStorageProvider against the AWS endpoints that ShastaAws.Use puts into the
 * environment, covering blobs, queue messages, SimpleDB entities and DynamoDB entities. Each test
 * builds its own provider, and buckets, queues and addresses get unique names, so tests never see
 * each other's data. The ShastaAws collection runs the tests one after another because Use
 * rewrites process-wide environment variables.
 */
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Text;
using daltebex.Shasta.Framework;
using daltebex.Shasta.Framework.DynamoDBTable;
using daltebex.Shasta.Providers;
using Xunit;

namespace Backend.Tests.ShastaProvidersTests
{
    [Collection("ShastaAws")]
    public class AmazonStorageProviderTests
    {
        static AmazonStorageProvider NewProvider()
        {
            // Use comes before the provider is built, because it sets the keys and endpoints that
            // the provider and MiscHelper read.
            ShastaAws.Use();
            var provider = new AmazonStorageProvider();
            provider.Initialize(new StorageSettings { AccessKey = MiscHelper.AWSAccessKey(), SecretKey = MiscHelper.AWSSecretAccessKey() });
            return provider;
        }

        [Fact]
        public void BlobIsStoredReadListedAndDeleted()
        {
            var provider = NewProvider();
            var bucket = ShastaAws.Unique("blobs-");

            provider.PutPrivateBlockBlob(new MemoryStream(Encoding.UTF8.GetBytes("statement body")), bucket, "stmt/1.txt", new NameValueCollection(), "text/plain");

            var blob = provider.GetBlobStream(bucket, "stmt/1.txt");
            using (var reader = new StreamReader(blob.BlobStream))
                Assert.Equal("statement body", reader.ReadToEnd());
            // ListBlobs names each blob relative to the prefix, while ListObjects returns full
            // keys. The two assertions pin down that difference.
            Assert.Equal("1.txt", Assert.Single(provider.ListBlobs(bucket, "stmt/")).Name);
            Assert.Equal(new[] { "stmt/1.txt" }, provider.ListObjects(bucket, "stmt/"));

            provider.DeleteBlob(bucket, "stmt/1.txt");
            Assert.False(provider.BlobExists(bucket, "stmt/1.txt"));
        }

        [Fact]
        public void BlobUploadedWithMixedCaseContainerIsFoundWithTheSameName()
        {
            var provider = NewProvider();
            // The capital letter in the bucket name is the point of this test: every later call
            // passes the same mixed-case name and must reach the blob uploaded under it.
            var bucket = ShastaAws.Unique("Blobs-");
            var file = Path.GetTempFileName();

            provider.PutPrivateBlockBlob(new MemoryStream(Encoding.UTF8.GetBytes("body")), bucket, "a.txt", new NameValueCollection(), "text/plain");

            Assert.True(provider.BlobExists(bucket, "a.txt"));
            // 4 is the byte count of the four-character UTF-8 body.
            Assert.Equal(4, provider.BlobInfo(bucket, "a.txt").ContentLength);
            Assert.True(provider.DownloadBlob(file, bucket, "a.txt"));
            Assert.True(provider.CopyBlob(bucket, "a.txt", bucket, "b.txt"));
            Assert.Equal(new[] { "a.txt", "b.txt" }, provider.ListObjects(bucket));
            using (var reader = new StreamReader(provider.GetBlobStream(bucket, "b.txt").BlobStream))
                Assert.Equal("body", reader.ReadToEnd());
        }

        [Fact]
        public void ClientEncryptedBlobIsStoredUnreadableAndReadBack()
        {
            var provider = NewProvider();
            var bucket = ShastaAws.Unique("secure-");

            // Reading the key through the plain GetBlobStream shows the stored bytes do not
            // contain the text. Only GetBlobStreamClientEncrypt gives it back.
            provider.PutPrivateBlockBlobClientEncypt(new MemoryStream(Encoding.UTF8.GetBytes("account 1234")), bucket, "k.txt", new NameValueCollection(), "text/plain");

            using (var stored = new StreamReader(provider.GetBlobStream(bucket, "k.txt").BlobStream))
                Assert.DoesNotContain("account 1234", stored.ReadToEnd());
            using (var reader = new StreamReader(provider.GetBlobStreamClientEncrypt(bucket, "k.txt").BlobStream))
                Assert.Equal("account 1234", reader.ReadToEnd());
        }

        [Fact]
        public void QueueMessageIsSentReceivedAndDeleted()
        {
            var provider = NewProvider();
            // The absolute value of a GUID hash plus one gives a positive company number, so each
            // run gets its own inbound queue.
            var queue = QueueHelper.CompanyInboundQ(System.Math.Abs(System.Guid.NewGuid().GetHashCode()) + 1);

            provider.AddQueueMessage(queue, "edocs ready", msgType: QueueMessageType.EDocsReady);
            // The message type set on send must survive the round trip with the text.
            var message = provider.GetMessage(queue, System.TimeSpan.FromSeconds(30));

            Assert.True(message.HasMessage);
            Assert.Equal("edocs ready", message.Message);
            Assert.Equal(QueueMessageType.EDocsReady, message.MessageType);
            provider.DeleteMessage(queue, message);
            // After DeleteMessage the queue must report no messages left.
            Assert.Equal(0, provider.GetQueueMessageCount(queue, true));
        }

        [Fact]
        public void SimpleDBEntityIsAddedQueriedAndDeleted()
        {
            var provider = NewProvider();
            var entry = (ILogEntry)provider.EntityFactory<ILogEntry>();
            entry.Message = "job failed";
            // Timestamp is read before saving. The stored value is converted to UTC and must match
            // it within one millisecond.
            var logged = entry.Timestamp;

            provider.AddEntity(entry);
            var found = Assert.Single(provider.LogEntryQuery(l => l.RowKey == entry.RowKey));

            Assert.Equal("job failed", found.Message);
            Assert.Equal(logged, found.Timestamp.ToUniversalTime(), System.TimeSpan.FromMilliseconds(1));
            provider.DeleteEntity(entry);
            Assert.Empty(provider.LogEntryQuery(l => l.RowKey == entry.RowKey));
        }

        [Fact]
        public void SimpleDBEntityWithoutOptionalDateIsUpdated()
        {
            var provider = NewProvider();
            var receipt = (IEDocsReceipt)provider.EntityFactory<IEDocsReceipt>();
            receipt.JobID = "J1";
            provider.AddEntity(receipt);

            receipt.StatementStatus = "ACCEPTED";
            provider.UpdateEntity(receipt);

            var found = Assert.Single(provider.EDocsReceiptQuery(r => r.RowKey == receipt.RowKey));
            Assert.Equal("ACCEPTED", found.StatementStatus);
            // DateTimeEmailSent is never set, so the update must write the entity without it and
            // the query must return null for it.
            Assert.Null(found.DateTimeEmailSent);
        }

        [Fact]
        public void DynamoDBEntityIsSavedAndQueried()
        {
            var dynamo = NewProvider().DynamoDB;
            // As in ShastaAws.Use, EntityFactory for EmailSuppression is called before the table
            // is written or queried.
            dynamo.EntityFactory<EmailSuppression>();
            var address = ShastaAws.Unique("user") + "@example.com";

            dynamo.AddEntity(new EmailSuppression { EmailAddress = address, RequestSource = "test" });

            var saved = Assert.Single(dynamo.Query<EmailSuppression>(address));
            Assert.Equal("test", saved.RequestSource);
            // The same address works as the key for Query and as the match in the
            // EmailSuppressions collection.
            Assert.True(dynamo.EmailSuppressions.Any(e => e.EmailAddress == address));
        }
    }
}
