/*
 * Another distinct type over BasePostPutApiKeyResult with no added members, suppressing CA1716 for
 * itself alone.
 */
using System.Diagnostics.CodeAnalysis;

namespace Sollaren.BankAgregator.Definition.Dto.Accounts.ApiKeys;

[SuppressMessage(
    "Naming",
    "CA1716:Identifiers should not match keywords",
    Scope = "type",
    Target = "Sollaren.BankAgregator.Definition.Dto.Accounts.ApiKeys.PutApiKeyResult"
)]
public record PutApiKeyResult : BasePostPutApiKeyResult;
