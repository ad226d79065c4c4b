namespace Sollaren.BankAgregator.Providers.Clients.TatraBank.Models.Links;

/// <summary>
/// Link to account data associated with the request
/// </summary>
public record AccountLink : BaseLink
{
}
