using System;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace MonS3DLL
{
    /// <summary>
    /// Result of FuncGetCertValidate, sent to the host as a byte.
    /// </summary>
    public enum CertValidateResult
    {
        Valid = 0,
        LoadError = 1,
        NotTimeValid = 2,
        ChainError = 3,
        WrongRoot = 4
    }

    internal class CertClass
    {
        /// <summary>
        /// Checks a certificate (a file, or its PEM/base64 text) for its validity period and its chain.
        /// expectRootCert names the root the chain must end in (subject name or thumbprint); with a
        /// root given, that root need not be in the machine's store. An empty one asks for a chain
        /// trusted by the store.
        /// </summary>
        public static CertValidateResult Validate(bool isFile, string fileOrContent, string expectRootCert)
        {
            X509Certificate2 cert;
            try
            {
                if (isFile)
                    cert = new X509Certificate2(fileOrContent);
                else
                    cert = new X509Certificate2(Convert.FromBase64String(StripPem(fileOrContent)));
            }
            catch
            {
                return CertValidateResult.LoadError;
            }

            DateTime now = DateTime.Now;
            if (now < cert.NotBefore || now > cert.NotAfter)
                return CertValidateResult.NotTimeValid;

            bool rootGiven = !String.IsNullOrEmpty(expectRootCert);
            using (X509Chain chain = new X509Chain())
            {
                chain.ChainPolicy.RevocationMode = X509RevocationMode.NoCheck;
                if (rootGiven)
                    chain.ChainPolicy.VerificationFlags = X509VerificationFlags.AllowUnknownCertificateAuthority;
                if (!chain.Build(cert))
                    return CertValidateResult.ChainError;
                if (!rootGiven)
                    return CertValidateResult.Valid;

                X509Certificate2 root = chain.ChainElements[chain.ChainElements.Count - 1].Certificate;
                // The chain must end in a self-signed root, not in an intermediate left without its issuer.
                if (root.Subject != root.Issuer)
                    return CertValidateResult.ChainError;
                string expected = expectRootCert.Trim();
                if (String.Equals(root.Thumbprint, expected.Replace(" ", ""), StringComparison.OrdinalIgnoreCase) ||
                    String.Equals(root.GetNameInfo(X509NameType.SimpleName, false), expected, StringComparison.OrdinalIgnoreCase) ||
                    String.Equals(root.Subject, expected, StringComparison.OrdinalIgnoreCase))
                    return CertValidateResult.Valid;
                return CertValidateResult.WrongRoot;
            }
        }

        private static string StripPem(string text)
        {
            StringBuilder sb = new StringBuilder();
            foreach (string line in text.Split('\n'))
            {
                string l = line.Trim();
                if (l.StartsWith("-----")) continue;
                sb.Append(l);
            }
            return sb.ToString();
        }
    }
}
