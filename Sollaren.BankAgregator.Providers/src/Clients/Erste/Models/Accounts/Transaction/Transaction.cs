/*
 * Root model of one account transaction, tying together amount, direction, status, dates, bank
 * code and entry details. Nested objects are nullable and stay null when omitted, while
 * CreditDebitIndicator and Status are enums that take their zero value when missing.
 */
using System.Text.Json.Serialization;
using Sollaren.BankAgregator.Providers.Clients.Erste.Models.Base;
using Sollaren.BankAgregator.Providers.Clients.Erste.Models.Enums;

namespace Sollaren.BankAgregator.Providers.Clients.Erste.Models.Accounts.Transaction;

public class Transaction
{
    [JsonPropertyName("entryReference")]
    public string? EntryReference { get; set; }
    
    [JsonPropertyName("reservationId")]
    public string? ReservationId { get; set; }
    
    [JsonPropertyName("amount")]
    public Amount? Amount { get; set; }
    
    [JsonPropertyName("creditDebitIndicator")]
    public CreditDebitIndicator CreditDebitIndicator { get; set; }
    
    [JsonPropertyName("status")]
    public TransactionStatus Status { get; set; }
    
    /// <summary>
    /// BookingDate and ValueDate use the Date wrapper, so each arrives as an object holding a date
    /// field.
    /// </summary>
    [JsonPropertyName("bookingDate")]
    public Date? BookingDate { get; set; }
    
    [JsonPropertyName("valueDate")]
    public Date? ValueDate { get; set; }
    
    [JsonPropertyName("bankTransactionCode")]
    public BankTransactionCode? BankTransactionCode { get; set; }
    
    [JsonPropertyName("entryDetails")]
    public EntryDetails? EntryDetails { get; set; }
}
