/*
 * Identifies a payment to authorize by PaymentId, together with a Hash.
 */
namespace Sollaren.BankAgregator.Definition.DomainModels;

public record PaymentOrderAuthorization
{
    public string? PaymentId { get; set; }

    public string? Hash { get; set; }
}
