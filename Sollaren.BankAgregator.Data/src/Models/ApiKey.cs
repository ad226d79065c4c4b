namespace Sollaren.BankAgregator.Data.Models;

/// <summary>
/// Přístupové údaje k API banky pro účet.
/// </summary>
public class ApiKey
{
    public Guid Id { get; set; }

    public Guid AccountId { get; set; }

    public string? ClientId { get; set; }

    public string? ClientSecret { get; set; }

    public DateTime? ValidTo { get; set; }
}
