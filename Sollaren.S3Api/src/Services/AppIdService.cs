/*
 * Validates an encoded app id of the form payload.signature, both parts Base64. It checks an ECDSA
 * SHA-256 signature over the payload bytes against an embedded public key.
 */
using Sollaren.S3Api.Abstraction;
using System;
using System.Security.Cryptography;
using System.Text;

namespace Sollaren.S3Api.Services
{
    public class AppIdService : IAppIdService
    {
        private readonly string _publicKey = "MFYwEAYHKoZIzj0CAQYFK4EEAAoDQgAEETeAUmzyugsLUbpU1IWmDfiDmKnEnZaX4jU1nNU4GRUoNlodjyyB9v/SUeLKUnNg86WEv/wuEWbQXhF4TXl0UQ==";

        public bool TryDecodeAppId(string encodedAppId, out string appId)
        {
            try
            {
                // Only the first two parts are read; input without a dot throws on the index and
                // ends in the catch.
                string[] tokenParts = encodedAppId.Split('.');
                var signature = Convert.FromBase64String(tokenParts[1]);
                var plainBytes = Convert.FromBase64String(tokenParts[0]);
                // appId is set before verification, so it keeps the decoded text even when the
                // method returns false for a bad signature.
                appId = Encoding.UTF8.GetString(plainBytes);

                using ECDsa dsaCsp = ECDsa.Create();
                dsaCsp.ImportSubjectPublicKeyInfo(Convert.FromBase64String(_publicKey), out _);

                //// verify the buffer against the signature using SHA-256 (the default hash algorithm of ECDsaCng)
                if (dsaCsp.VerifyData(plainBytes, signature, HashAlgorithmName.SHA256))
                {
                    return true;
                }
            }
            catch (Exception)
            {
                // Any format, Base64 or key error clears the output and reports failure instead of
                // throwing.
                appId = null;
            }

            return false;
        }
    }
}
