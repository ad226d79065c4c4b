namespace Sollaren.BankAgregator.Data.Models;

/// <summary>
/// Identifikace účtu na straně banky. TypeExtIdent je číselná hodnota výčtu ExternalIdentificationType.
/// </summary>
public class ExtIdentification
{
    public Guid Id { get; set; }

    public Guid AccountId { get; set; }

    public int TypeExtIdent { get; set; }

    public string ExtAccountId { get; set; }

    public string? ConsentId { get; set; }

    public DateTime? ValidTo { get; set; }

    public Guid? AuthorizationRequestId { get; set; }
}
