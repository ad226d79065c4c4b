/*
 * API view of an account: adds Id, and hides the base DateTimeOffset PrevQueryTimestamp with a
 * DateTime? of the same JSON name.
 */
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Definition.Dto.Accounts;

public record Account : BasePostPutAccount
{
    [JsonPropertyName("id")]
    public Guid Id { get; set; }

    [JsonPropertyName("prevQueryTimestamp")]
    public new DateTime? PrevQueryTimestamp { get; set; }
}
