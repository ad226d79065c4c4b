/*
 * Create-key request; it adds nothing to the shared API key fields.
 */
namespace Sollaren.BankAgregator.Definition.Dto.Accounts.ApiKeys;

public record PostApiKey : BasePostPutApiKey;
