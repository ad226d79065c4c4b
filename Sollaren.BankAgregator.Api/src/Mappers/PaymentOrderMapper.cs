/*
 * Converts payment-order request bodies into domain payment orders and authorizations, and turns
 * domain results back into bank-specific response bodies. Each public result method takes a Banks
 * value and fills only the response property for that bank, leaving the rest at default. The Erste
 * and Tatra post results flatten the items of all results into one array, while the Raiffeisenbank
 * post result keeps just the first item's data. Request mapping copies header and item fields one
 * to one, with no checks on their values.
 */
using Sollaren.BankAgregator.Api.Interfaces.Mappers;
using Sollaren.BankAgregator.Definition.DomainModels;
using Sollaren.BankAgregator.Definition.Dto.Accounts.PaymentOrders;
using Sollaren.BankAgregator.Definition.Dto.Accounts.PaymentOrders.Authorization;
using Sollaren.BankAgregator.Definition.Enums;

namespace Sollaren.BankAgregator.Api.Mappers;

public class PaymentOrderMapper : IPaymentOrderMapper
{
    /// <summary>
    /// ToList maps every order and its header right away, but each order's Items stay a deferred
    /// Select and are mapped only when enumerated. A null PaymentOrders collection makes Select
    /// throw ArgumentNullException.
    /// </summary>
    public IEnumerable<PaymentOrder> MapPaymentOrders(
        PostAccountPaymentOrder postAccountPaymentOrder)
    {
        return postAccountPaymentOrder
            .PaymentOrders.Select(MapPaymentOrder).ToList();
    }

    /// <summary>
    /// Only the property matching bank is set; for example, Banks.Raiffeisenbank fills
    /// RaiffeisenbankResult and leaves ErsteResult and TatraBankResult at default. Any other Banks
    /// value leaves all three at default.
    /// </summary>
    public PostAccountPaymentOrderResult MapPostAccountPaymentOrderResult(
        Banks bank,
        IEnumerable<PaymentOrderResult> paymentOrderResults)
    {
        return new PostAccountPaymentOrderResult
        {
            ErsteResult = bank == Banks.ErsteBank
                ? MapErsteResult(paymentOrderResults)
                : default,
            RaiffeisenbankResult = bank == Banks.Raiffeisenbank
                ? MapRaiffeisenbankResult(paymentOrderResults)
                : default,
            TatraBankResult = bank == Banks.TatraBank
                ? MapTatraBankResult(paymentOrderResults)
                : default
        };
    }

    /// <summary>
    /// Same per-bank selection as the post result; each branch only copies the status Data into
    /// that bank's response type.
    /// </summary>
    public GetAccountPaymentOrderStatusResult MapGetAccountPaymentOrderStatusResult(
        Banks bank,
        PaymentOrderStatusResult paymentOrderStatusResult)
    {
        return new GetAccountPaymentOrderStatusResult
        {
            ErsteResult = bank == Banks.ErsteBank
                ? MapErsteResult(paymentOrderStatusResult)
                : default,
            RaiffeisenbankResult = bank == Banks.Raiffeisenbank
                ? MapRaiffeisenbankResult(paymentOrderStatusResult)
                : default,
            TatraBankResult = bank == Banks.TatraBank
                ? MapTatraBankResult(paymentOrderStatusResult)
                : default
        };
    }

    /// <summary>
    /// There is no Raiffeisenbank branch, so for Raiffeisenbank both properties stay at default.
    /// </summary>
    public GetAccountPaymentOrderAuthorizationStatusResult MapGetAccountPaymentOrderAuthStatusResult(
        Banks bank,
        PaymentOrderAuthStatusResult paymentOrderStatusAuthResult)
    {
        return new GetAccountPaymentOrderAuthorizationStatusResult
        {
            ErsteResult = bank == Banks.ErsteBank
                ? MapErsteResult(paymentOrderStatusAuthResult)
                : default,
            TatraBankResult = bank == Banks.TatraBank
                ? MapTatraBankResult(paymentOrderStatusAuthResult)
                : default
        };
    }

    /// <summary>
    /// A null Payments collection becomes an empty sequence instead of throwing. The result is
    /// deferred, so each PostPayment is mapped only when the caller enumerates it, and again on
    /// every further enumeration.
    /// </summary>
    public IEnumerable<PaymentOrderAuthorization> MapPaymentOrderAuthorizations(
        PutAccountPaymentOrderAuthorization putAccountPaymentOrderAuthorization)
    {
        return (putAccountPaymentOrderAuthorization.Payments
            ?? Array.Empty<PostPayment>()).Select(
            a => MapPaymentOrderAuthorization(a));
    }

    private static PaymentOrderAuthorization MapPaymentOrderAuthorization(
        PostPayment postPayment)
    {
        return new PaymentOrderAuthorization
        {
            PaymentId = postPayment.PaymentId,
            Hash = postPayment.Hash
        };
    }

    /// <summary>
    /// Only Erste has a result property, so for every other bank the response holds ErsteResult at
    /// default.
    /// </summary>
    public PutAccountPaymentOrderAuthorizationResult MapPutAccountPaymentOrderAuthorizationResult(
        Banks bank,
        PaymentOrderAuthorizationResult paymentOrderAuthorizationResult)
    {
        return new PutAccountPaymentOrderAuthorizationResult
        {
            ErsteResult = bank == Banks.ErsteBank
                ? MapErsteResult(paymentOrderAuthorizationResult)
                : default
        };
    }

    /// <summary>
    /// The header is mapped at once; the items are mapped lazily through MapPaymentOrderItems.
    /// </summary>
    private static PaymentOrder MapPaymentOrder(
        PostPaymentOrder postPaymentOrder)
    {
        return new PaymentOrder
        {
            Header = MapPaymentOrderHeader(postPaymentOrder.Header),
            Items = MapPaymentOrderItems(postPaymentOrder.Items)
        };
    }

    /// <summary>
    /// A null header throws NullReferenceException on the first property read, because nothing here
    /// guards it.
    /// </summary>
    private static PaymentOrderHeader MapPaymentOrderHeader(
        PostPaymentOrderHeader header)
    {
        return new PaymentOrderHeader
        {
            PaymentNumber = header.PaymentNumber,
            AccountId = header.AccountId,
            BankId = header.BankId,
            Iban = header.Iban,
            Bic = header.Bic,
            Date = header.Date,
            Currency = header.Currency,
            BankName = header.BankName,
            AccountName = header.AccountName,
            Street = header.Street,
            City = header.City,
            PostCode = header.PostCode,
            CountryCode = header.CountryCode,
            CountryName = header.CountryName,
            ContactPerson = header.ContactPerson
        };
    }

    /// <summary>
    /// Null items give an empty array rather than null, so callers can enumerate Items without a
    /// null check.
    /// </summary>
    private static IEnumerable<PaymentOrderItem> MapPaymentOrderItems(
        IEnumerable<PostPaymentOrderItem>? items)
    {
        return items?.Select(MapPaymentOrderItem) ??
            Array.Empty<PaymentOrderItem>();
    }

    private static PaymentOrderItem MapPaymentOrderItem(
        PostPaymentOrderItem item)
    {
        return new PaymentOrderItem
        {
            PaymentType = item.PaymentType,
            Currency = item.Currency,
            Amount = item.Amount,
            AccountId = item.AccountId,
            BankId = item.BankId,
            Iban = item.Iban,
            Bic = item.Bic,
            BankName = item.BankName,
            BankStreet = item.BankStreet,
            BankCity = item.BankCity,
            BankPostCode = item.BankPostCode,
            BankCountryCode = item.BankCountryCode,
            BankCountryName = item.BankCountryName,
            AccountName = item.AccountName,
            Street = item.Street,
            City = item.City,
            PostCode = item.PostCode,
            CountryCode = item.CountryCode,
            CountryName = item.CountryName,
            ConstantSymbol = item.ConstantSymbol,
            VariableSymbol = item.VariableSymbol,
            SpecificSymbol = item.SpecificSymbol,
            MessageForRecipient = item.MessageForRecipient,
            UserIdentification = item.UserIdentification,
            DetailsOfCharges = item.DetailsOfCharges,
            PaymentReason = item.PaymentReason,
            PaymentOption = item.PaymentOption,
            ItemNumber = item.ItemNumber
        };
    }

    /// <summary>
    /// Flattens the items of every result into one array. For example, two results with 2 and 3
    /// items give 5 entries, and a result with null Items adds none. The Status cast keeps the
    /// numeric value, so the item status is carried over by number, not by name.
    /// </summary>
    private PostAccountPaymentOrderErsteResult MapErsteResult(
        IEnumerable<PaymentOrderResult> paymentOrderResults)
    {
        return new PostAccountPaymentOrderErsteResult
        {
            BatchPaymentDataCollectionResponse = paymentOrderResults
                .SelectMany(a => a.Items ?? Array.Empty<PaymentOrderItemResult>())
                .Select(paymentOrderResult => new PostPaymentOrderResult
                {
                    InstructionIdentification =
                        paymentOrderResult.InstructionIdentification,
                    Status = (PaymentOrderItemStatus)paymentOrderResult.Status,
                    Data = paymentOrderResult.Data
                }).ToArray()
        };
    }

    /// <summary>
    /// The status, auth-status and authorization mappings below each copy only Data into the bank's
    /// response type; no other field of the domain result reaches the response.
    /// </summary>
    private GetAccountPaymentOrderErsteResult MapErsteResult(
        PaymentOrderStatusResult paymentOrderStatusResult)
    {
        return new GetAccountPaymentOrderErsteResult
        {
            Data = paymentOrderStatusResult.Data
        };
    }

    private GetAccountPaymentOrderTatraBankResult MapTatraBankResult(
        PaymentOrderStatusResult paymentOrderStatusResult)
    {
        return new GetAccountPaymentOrderTatraBankResult
        {
            Data = paymentOrderStatusResult.Data
        };
    }

    private GetAccountPaymentOrderErsteResult MapErsteResult(
        PaymentOrderAuthStatusResult paymentOrderAuthStatusResult)
    {
        return new GetAccountPaymentOrderErsteResult
        {
            Data = paymentOrderAuthStatusResult.Data
        };
    }

    private GetAccountPaymentOrderTatraBankResult MapTatraBankResult(
        PaymentOrderAuthStatusResult paymentOrderAuthStatusResult)
    {
        return new GetAccountPaymentOrderTatraBankResult
        {
            Data = paymentOrderAuthStatusResult.Data
        };
    }

    /// <summary>
    /// Used only by MapPutAccountPaymentOrderAuthorizationResult, the one authorization response
    /// that exists only for Erste.
    /// </summary>
    private PutAccountPaymentOrderErsteResult MapErsteResult(
        PaymentOrderAuthorizationResult paymentOrderAuthorizationResult)
    {
        return new PutAccountPaymentOrderErsteResult
        {
            Data = paymentOrderAuthorizationResult.Data
        };
    }

    /// <summary>
    /// Takes Data from the first item of the first result only; two results with two items each
    /// still yield a single value. A null or empty sequence, or null or empty Items on the first
    /// result, gives null Data instead of throwing.
    /// </summary>
    private PostAccountPaymentOrderRaiffeisenbankResult MapRaiffeisenbankResult(
        IEnumerable<PaymentOrderResult> paymentOrderResults)
    {
        return new PostAccountPaymentOrderRaiffeisenbankResult
        {
            Data = paymentOrderResults?.FirstOrDefault()?.Items?.FirstOrDefault()?.Data
        };
    }

    /// <summary>
    /// Raiffeisenbank has a status mapping but no auth-status mapping, matching the branches in
    /// MapGetAccountPaymentOrderAuthStatusResult.
    /// </summary>
    private GetAccountPaymentOrderRaiffeisenbankResult MapRaiffeisenbankResult(
        PaymentOrderStatusResult paymentOrderStatusResult)
    {
        return new GetAccountPaymentOrderRaiffeisenbankResult
        {
            Data = paymentOrderStatusResult.Data
        };
    }

    /// <summary>
    /// Same flattening and numeric Status cast as the Erste post mapping, but the result goes into
    /// the Tatra response type; unlike the Raiffeisenbank variant, a null paymentOrderResults
    /// throws here.
    /// </summary>
    private PostAccountPaymentOrderTatraBankResult MapTatraBankResult(
        IEnumerable<PaymentOrderResult> paymentOrderResults)
    {
        return new PostAccountPaymentOrderTatraBankResult
        {
            BatchPaymentDataCollectionResponse = paymentOrderResults
                .SelectMany(a => a.Items ?? Array.Empty<PaymentOrderItemResult>())
                .Select(paymentOrderResult => new PostPaymentOrderResult
                {
                    InstructionIdentification =
                        paymentOrderResult.InstructionIdentification,
                    Status = (PaymentOrderItemStatus)paymentOrderResult.Status,
                    Data = paymentOrderResult.Data
                }).ToArray()
        };
    }
}
