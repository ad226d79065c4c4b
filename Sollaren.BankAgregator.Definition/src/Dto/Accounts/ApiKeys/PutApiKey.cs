/*
 * Declares no members of its own; DisplayName attaches a Czech label.
 */
using System.ComponentModel;

namespace Sollaren.BankAgregator.Definition.Dto.Accounts.ApiKeys;

[DisplayName("Přepsat existující ApiKey")]
public record PutApiKey : BasePostPutApiKey;
