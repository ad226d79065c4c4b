/*
 * Immutable record holding a downloaded statement's data as a required string.
 */
namespace Sollaren.BankAgregator.Providers.Clients.Erste.Models.Accounts.Statements;

public record StatementDownload
{
    public required string Data { get; init; }
}
