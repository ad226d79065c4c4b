namespace Sollaren.BankAgregator.Definition.DomainModels.Create;

/// <summary>
/// vytvoření nového API klíče
/// </summary>
public record ApiKey(
    Guid AccountId,
    string? ClientId,
    string? ClientSecret,
    DateTime? ValidTo
);
