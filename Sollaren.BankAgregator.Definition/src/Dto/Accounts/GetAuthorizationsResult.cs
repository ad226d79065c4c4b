/*
 * Wraps the listed authorizations in an authorizations array; the collection is not initialised.
 */
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Definition.Dto.Accounts;

public record GetAuthorizationsResult
{
    [JsonPropertyName("authorizations")]
    public IEnumerable<Authorization> Authorizations { get; set; }
}
