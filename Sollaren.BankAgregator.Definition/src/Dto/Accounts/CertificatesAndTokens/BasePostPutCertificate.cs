/*
 * Abstract base for certificate request bodies, holding the password and the raw certificate
 * bytes, which System.Text.Json writes as a base64 string.
 */
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Definition.Dto.Accounts.CertificatesAndTokens;

public abstract record BasePostPutCertificate
{
    /// <summary>
    /// Heslo k certifikátu
    /// </summary>
    [JsonPropertyName("password")]
    public string Password { get; set; }

    /// <summary>
    /// Certifikát
    /// </summary>
    [JsonPropertyName("certificate")]
    public byte[] CertificateContent { get; set; }
}
