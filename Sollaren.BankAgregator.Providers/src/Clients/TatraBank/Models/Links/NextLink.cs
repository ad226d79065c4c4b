namespace Sollaren.BankAgregator.Providers.Clients.TatraBank.Models.Links;

/// <summary>
/// Link to additional (paginated) data
/// </summary>
public record NextLink : BaseLink
{
}
