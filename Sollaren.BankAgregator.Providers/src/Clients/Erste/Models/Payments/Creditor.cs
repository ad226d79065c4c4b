/*
 * Payee of a payment: a name limited to 35 characters under validation, and an optional postal
 * address.
 */
using System.Text.Json.Serialization;
using System.ComponentModel.DataAnnotations;

namespace Sollaren.BankAgregator.Providers.Clients.Erste.Models.Payments;

public class Creditor
{
    [JsonPropertyName("name")]
    [MaxLength(35)]
    public string? Name { get; set; }
    
    [JsonPropertyName("postalAddress")]
    public PostalAddress? PostalAddress { get; set; }
}
