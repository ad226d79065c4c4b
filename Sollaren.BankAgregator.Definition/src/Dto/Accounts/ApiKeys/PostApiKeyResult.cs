/*
 * Declares no members beyond BasePostPutApiKeyResult; the attribute suppresses analyzer rule
 * CA1716 for this type only.
 */
using System.Diagnostics.CodeAnalysis;

namespace Sollaren.BankAgregator.Definition.Dto.Accounts.ApiKeys;

[SuppressMessage(
    "Naming",
    "CA1716:Identifiers should not match keywords",
    Scope = "type",
    Target = "Sollaren.BankAgregator.Definition.Dto.Accounts.ApiKeys.PostApiKeyResult"
)]
public record PostApiKeyResult : BasePostPutApiKeyResult;
