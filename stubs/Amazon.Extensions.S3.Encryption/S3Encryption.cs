// Stand-in for the S3 client-side encryption client (Amazon.S3.Encryption; gone from AWSSDK.S3 4.x, and
// Amazon.Extensions.S3.Encryption is not served). An AmazonS3Client that AES-CBC encrypts each single-part
// object body on PutObject (a random IV is written in front of the cipher text) and decrypts it on GetObject,
// with the caller's key. Its stored format is its own, not the AWS envelope format, and multipart uploads
// (large files through TransferUtility) are not encrypted.
using System;
using System.IO;
using System.Security.Cryptography;
using System.Threading;
using System.Threading.Tasks;
using Amazon.Runtime;
using Amazon.S3.Model;

namespace Amazon.S3.Encryption
{
    public class EncryptionMaterials
    {
        /// <summary>
        /// Only an Aes key is taken here. The SDK's EncryptionMaterials can also be built from an
        /// asymmetric key or a KMS key id.
        /// </summary>
        public EncryptionMaterials(Aes symmetricAlgorithm)
        {
            SymmetricProvider = symmetricAlgorithm;
        }

        public Aes SymmetricProvider { get; private set; }
    }

    /// <summary>
    /// This class is empty here, so there is no storage mode to choose. The SDK class lets the
    /// envelope go either in object metadata or in a separate instruction file.
    /// </summary>
    public class AmazonS3CryptoConfiguration : AmazonS3Config
    {
    }

    public class AmazonS3EncryptionClient : AmazonS3Client
    {
        private readonly EncryptionMaterials _materials;

        public AmazonS3EncryptionClient(AWSCredentials credentials, AmazonS3CryptoConfiguration config, EncryptionMaterials materials)
            : base(credentials, config)
        {
            _materials = materials;
        }

        public override PutObjectResponse PutObject(PutObjectRequest request)
        {
            EncryptBody(request);
            return base.PutObject(request);
        }

        public override Task<PutObjectResponse> PutObjectAsync(PutObjectRequest request, CancellationToken cancellationToken = default(CancellationToken))
        {
            EncryptBody(request);
            return base.PutObjectAsync(request, cancellationToken);
        }

        public override GetObjectResponse GetObject(GetObjectRequest request)
        {
            return DecryptBody(base.GetObject(request));
        }

        public override async Task<GetObjectResponse> GetObjectAsync(GetObjectRequest request, CancellationToken cancellationToken = default(CancellationToken))
        {
            return DecryptBody(await base.GetObjectAsync(request, cancellationToken).ConfigureAwait(false));
        }

        private void EncryptBody(PutObjectRequest request)
        {
            Stream plain = request.InputStream;
            if (plain == null && !string.IsNullOrEmpty(request.FilePath))
                plain = File.OpenRead(request.FilePath);
            else if (plain == null)
                plain = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(request.ContentBody ?? string.Empty));

            var cipher = new MemoryStream();
            using (var aes = Aes.Create())
            {
                aes.Key = _materials.SymmetricProvider.Key;
                aes.GenerateIV();
                cipher.Write(aes.IV, 0, aes.IV.Length);
                using (var crypto = new CryptoStream(cipher, aes.CreateEncryptor(), CryptoStreamMode.Write, true))
                {
                    plain.CopyTo(crypto);
                }
            }
            if (request.FilePath != null)
                plain.Dispose();
            cipher.Position = 0;
            request.FilePath = null;
            request.ContentBody = null;
            request.InputStream = cipher;
        }

        private GetObjectResponse DecryptBody(GetObjectResponse response)
        {
            var plain = new MemoryStream();
            using (var cipher = response.ResponseStream)
            using (var aes = Aes.Create())
            {
                var iv = new byte[aes.BlockSize / 8];
                int read = 0;
                while (read < iv.Length)
                {
                    int n = cipher.Read(iv, read, iv.Length - read);
                    if (n == 0) throw new CryptographicException("The object is shorter than its IV; it was not stored encrypted.");
                    read += n;
                }
                aes.Key = _materials.SymmetricProvider.Key;
                aes.IV = iv;
                using (var crypto = new CryptoStream(cipher, aes.CreateDecryptor(), CryptoStreamMode.Read))
                {
                    crypto.CopyTo(plain);
                }
            }
            plain.Position = 0;
            response.ResponseStream = plain;
            response.ContentLength = plain.Length;
            response.Headers.ContentLength = plain.Length;
            return response;
        }
    }
}
