namespace Sollaren.BankAgregator.Data.Models;

/// <summary>
/// Autorizace účtu (certifikát nebo refresh token). TypeAuth je číselná hodnota výčtu TypeAuth, ValidTo v UTC.
/// </summary>
public class Authorization
{
    public Guid Id { get; set; }

    public Guid AccountId { get; set; }

    public int TypeAuth { get; set; }

    public byte[]? CertificateContent { get; set; }

    public string? CertificatePassword { get; set; }

    public string? RefreshToken { get; set; }

    public DateTime ValidTo { get; set; }

    public Guid? AuthorizationRequestId { get; set; }
}
