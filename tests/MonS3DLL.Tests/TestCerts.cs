/*
 * Holds three PEM certificates as string constants for the certificate validation test. The root
 * is loaded through its ASCII bytes and added to the user's intermediate store, and both leaves
 * are passed as text or written to a .pem file. The header, footer and line breaks are kept so the
 * text parses as PEM.
 */
namespace MonS3DLL.Tests
{
    /// <summary>
    /// Test certificates (made with openssl for these tests): a root CA (2020-2125), a leaf it signed
    /// (2020-2124) and an expired leaf of the same root (2020-2021).
    /// </summary>
    internal static class TestCerts
    {
        /// <summary>
        /// Loaded with X509Certificate2, and its Thumbprint serves as one form of the expected
        /// root.
        /// </summary>
        internal const string Root =
            "-----BEGIN CERTIFICATE-----\n" +
            "MIIC7jCCAdagAwIBAgICEAAwDQYJKoZIhvcNAQELBQAwFzEVMBMGA1UEAwwMVGVz\n" +
            "dCBSb290IENBMCAXDTIwMDEwMTAwMDAwMFoYDzIxMjUwMTAxMDAwMDAwWjAXMRUw\n" +
            "EwYDVQQDDAxUZXN0IFJvb3QgQ0EwggEiMA0GCSqGSIb3DQEBAQUAA4IBDwAwggEK\n" +
            "AoIBAQDbjBIDxvm4SQZZpJ7O2AhE5OMv1CB93h8MWLEDtnyl1SpLjh+hlmpel91j\n" +
            "Gcd9HwxkkF+kTy6Cw+RpQpvkQbnZFpB3npdP3G/ScJi3SMqCShveu6QJBI8eZLNL\n" +
            "KxDdW1k3uxgszFquKoXcVUzzfLCmq1CpekgxsIY+TIhXye7ruVRmxP+SPT5w9tZL\n" +
            "KXQHcO4B7wFRXH+S7+Og//ZJaWc+CQaeluK3fJ42l4/UmxY+AYvVdZvl4jCSVQXI\n" +
            "iH/4igyF86PKkvxOQeMPYUTkEmVG8f98vlYgJefngpga4DFr1bgtgTfBAI4XEP/E\n" +
            "849G18cGsw+o03+lPLlu22cxF+qJAgMBAAGjQjBAMA8GA1UdEwEB/wQFMAMBAf8w\n" +
            "DgYDVR0PAQH/BAQDAgEGMB0GA1UdDgQWBBQeZpjsQsPRYDBjKf+Q8Xi4/Q8LuzAN\n" +
            "BgkqhkiG9w0BAQsFAAOCAQEAlL3X4+6LKaL6B781caClDys9tu7mONXXrO8vTJNx\n" +
            "h6MBAlArNJTQedgmqdVE0gO6I4fvE81Gz+YvrlIs5zSzN5BP1ak5VR/erjAnt5wJ\n" +
            "Mp+HZESaZcoam6nn1NEJvBZfyyWNcZfGlcqAb/m4mhBijJFL3gI2NUpvy2fnrm32\n" +
            "kQwtZlYEOmI3NREUumAMeE2cev8nRk9DWoqouHrTBbRtgdukOCg1126E0WrGh1SM\n" +
            "/v7ggc7fpxf3qc3zGZ+O3om4kP3ZWRZmSq9Sr7ldux0fHAmWuo/sILoKwpx3D/xq\n" +
            "FYVU3AZKcDA3bihS0zdjO+p/uw69C35KPgNbI1ZICYgMrA==\n" +
            "-----END CERTIFICATE-----\n";

        /// <summary>
        /// Expected to validate when its root is named, given as text or as a file.
        /// </summary>
        internal const string Leaf =
            "-----BEGIN CERTIFICATE-----\n" +
            "MIIDAzCCAeugAwIBAgICEAEwDQYJKoZIhvcNAQELBQAwFzEVMBMGA1UEAwwMVGVz\n" +
            "dCBSb290IENBMCAXDTIwMDEwMTAwMDAwMFoYDzIxMjQwMTAxMDAwMDAwWjAUMRIw\n" +
            "EAYDVQQDDAlUZXN0IExlYWYwggEiMA0GCSqGSIb3DQEBAQUAA4IBDwAwggEKAoIB\n" +
            "AQCsy9NvS+RcZR1W3WBHs0wr8FlU8/OJ8VWKRZZW/2kVKKI+lGGu0UtipcjNVJ4B\n" +
            "qBGXiqDeMqpuHqxTuyIQOO9eQ0EF5ixbez5qnK36HNE1k6zYdzWgbNV6oAgG6y7z\n" +
            "wVFLT6HMqvcwPvy/fmuojVrZRs1xvqGlS+s5WfCTJgB2g+eoP1KfNvlAtmamfZcr\n" +
            "mL/w+M6ynBD78onskiAkdH7WdKaR53Eqzq1AvxqlMEQu4X9oeFRsm6zQVh/DUzhv\n" +
            "MFAsTO0C4IYwG6Z6+7BfM0SbjvIy3M8MQ2TEodQ4Hu9lSLNRm8vyJafaywHAjIVX\n" +
            "hQ+4DzEnBg4753cSa454a6OXAgMBAAGjWjBYMAkGA1UdEwQCMAAwCwYDVR0PBAQD\n" +
            "AgeAMB8GA1UdIwQYMBaAFB5mmOxCw9FgMGMp/5DxeLj9Dwu7MB0GA1UdDgQWBBRE\n" +
            "VfXGWAhT1qoEDdqSDB8Z+o6W1zANBgkqhkiG9w0BAQsFAAOCAQEAI/Zr4EgTXfJx\n" +
            "GdjLbyX81R4MxMHUhd4KALUS7DDRb8WNtpECFKgNbh7KNonFJde+3qRq89QqFaLC\n" +
            "Jg8qXAVkB8dXvKR3Sdf7ym6TfQgVc4Dt/Jbh+00PHlOmQP0n7O4yyuxASSAyPsmU\n" +
            "0ot/QDtQn3UJPUZh2ho29DwmNxixfyFjdHf6XnaQ+dCbOQ6dJWzZwYWwb6KO31vC\n" +
            "8+vlH3o9kA3oR88epfbIp6FP5I0alqT43BM8JCMJZtu1YgRB90YazwPA8a2w5TWt\n" +
            "HLPpeTz05EObg2/4vySa4isu8sjMIpU5Hit4/SFS+y95fqX11Hom71ckzkTJdLYQ\n" +
            "8EW+dwZUxg==\n" +
            "-----END CERTIFICATE-----\n";

        /// <summary>
        /// Expected to fail only on its validity period.
        /// </summary>
        internal const string ExpiredLeaf =
            "-----BEGIN CERTIFICATE-----\n" +
            "MIIDATCCAemgAwIBAgICEAIwDQYJKoZIhvcNAQELBQAwFzEVMBMGA1UEAwwMVGVz\n" +
            "dCBSb290IENBMB4XDTIwMDEwMTAwMDAwMFoXDTIxMDEwMTAwMDAwMFowFDESMBAG\n" +
            "A1UEAwwJVGVzdCBMZWFmMIIBIjANBgkqhkiG9w0BAQEFAAOCAQ8AMIIBCgKCAQEA\n" +
            "rMvTb0vkXGUdVt1gR7NMK/BZVPPzifFVikWWVv9pFSiiPpRhrtFLYqXIzVSeAagR\n" +
            "l4qg3jKqbh6sU7siEDjvXkNBBeYsW3s+apyt+hzRNZOs2Hc1oGzVeqAIBusu88FR\n" +
            "S0+hzKr3MD78v35rqI1a2UbNcb6hpUvrOVnwkyYAdoPnqD9Snzb5QLZmpn2XK5i/\n" +
            "8PjOspwQ+/KJ7JIgJHR+1nSmkedxKs6tQL8apTBELuF/aHhUbJus0FYfw1M4bzBQ\n" +
            "LEztAuCGMBumevuwXzNEm47yMtzPDENkxKHUOB7vZUizUZvL8iWn2ssBwIyFV4UP\n" +
            "uA8xJwYOO+d3EmuOeGujlwIDAQABo1owWDAJBgNVHRMEAjAAMAsGA1UdDwQEAwIH\n" +
            "gDAfBgNVHSMEGDAWgBQeZpjsQsPRYDBjKf+Q8Xi4/Q8LuzAdBgNVHQ4EFgQURFX1\n" +
            "xlgIU9aqBA3akgwfGfqOltcwDQYJKoZIhvcNAQELBQADggEBAK+EJj2LC1AQiAJd\n" +
            "apjQro/9APX2uGSYMU4guIzHgeeuBqi9qlZW52n0mUZIG5HtZI0Qrvdw7acctH2k\n" +
            "7zV4PawSqujPdk6kclRMo/vV7zxhIjZdbK4ttKJwg7ezaFBT+m9XZ0fYI3lrr2MA\n" +
            "4zkA/yn76f1q1lsdppfka8dB3fdt/UFT9IC3sKy3nhK/9CBp8ZUH74Wqd+ApbyUK\n" +
            "vakoiDXhjqASKTn7T/oTxijaf/cHrxei/QKOi051ckRf3sSyww6hTaGt5QWxn0Kv\n" +
            "TMAkJjuUJWD1YX9kw31MmdaTjsZuGuQA4BXRW6M2Sh8MATBkzYjidxXLNlwzsPkK\n" +
            "ExOK02A=\n" +
            "-----END CERTIFICATE-----\n";
    }
}
