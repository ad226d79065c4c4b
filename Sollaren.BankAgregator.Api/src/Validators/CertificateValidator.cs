/*
 * Checks a TPP mTLS certificate given as bytes and a password by loading it into an
 * X509Certificate2. All three public checks share LoadCertificate. Any failure, such as a wrong
 * password, bad data or null content, is logged as a warning and turned into false or null rather
 * than thrown.
 */
using System.Security.Cryptography.X509Certificates;
using Microsoft.Extensions.Logging;
using Sollaren.BankAgregator.Api.Interfaces.Validators;

namespace Sollaren.BankAgregator.Api.Validators;

/// <summary>Validator TPP mTLS certificate</summary>
public class CertificateValidator : ICertificateValidator
{
    private readonly ILogger<CertificateValidator> _logger;

    public CertificateValidator(ILogger<CertificateValidator> logger)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
    }

    /// <inheritdoc />
    public bool IsCertificateContentValid(byte[] content, string password)
    {
        try
        {
            // Only whether loading succeeds matters here, so the certificate itself is thrown
            // away.
            _ = LoadCertificate(content, password);
            return true;
        }
        catch (Exception e)
        {
            _logger.LogWarning(e, "Cannot load certificate from content");
        }

        return false;
    }

    /// <inheritdoc />
    public bool IsCertificateValidUntil(byte[] content, string password, DateTime referenceDate)
    {
        try
        {
            var cert = LoadCertificate(content, password);

            return !IsCertificateExpired(cert, referenceDate);
        }
        catch (Exception e)
        {
            _logger.LogWarning(e, "Cannot load certificate from content");
        }

        return false;
    }

    /// <inheritdoc />
    public DateTime? GetCertificateExpireDate(byte[] content, string password)
    {
        try
        {
            var cert = LoadCertificate(content, password);

            // NotAfter is given in local time.
            return cert.NotAfter;
        }
        catch (Exception e)
        {
            _logger.LogWarning(e, "Cannot load certificate from content");
        }

        return null;
    }

    private static bool IsCertificateExpired(X509Certificate2 cert, DateTime referenceDate)
    {
        // The comparison is strict, so a reference date equal to NotAfter still counts as valid.
        // NotBefore is not checked.
        return referenceDate > cert.NotAfter;
    }

    private static X509Certificate2 LoadCertificate(byte[] content, string password)
    {
        // Throwing here leads each public method's catch to return false or null for null content.
        if (content == null)
            throw new ArgumentNullException(nameof(content));

        return new X509Certificate2(content, password);
    }
}
