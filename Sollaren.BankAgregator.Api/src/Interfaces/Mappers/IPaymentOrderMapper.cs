/*
 * Translates payment order requests and provider results for the API. One PostAccountPaymentOrder
 * maps to a sequence of PaymentOrder models, and one authorization request maps to a sequence of
 * PaymentOrderAuthorization models. Every result mapper takes the Banks value alongside the
 * provider result, so the bank is at hand when each response is built. The method names spell out
 * each pairing because several methods share that first parameter.
 */
using Sollaren.BankAgregator.Definition.DomainModels;
using Sollaren.BankAgregator.Definition.Dto.Accounts.PaymentOrders;
using Sollaren.BankAgregator.Definition.Enums;

namespace Sollaren.BankAgregator.Api.Interfaces.Mappers;

public interface IPaymentOrderMapper
{
    IEnumerable<PaymentOrder> MapPaymentOrders(PostAccountPaymentOrder postAccountPaymentOrder);
    PostAccountPaymentOrderResult MapPostAccountPaymentOrderResult(Banks bank, IEnumerable<PaymentOrderResult> paymentOrderResults);
    GetAccountPaymentOrderStatusResult MapGetAccountPaymentOrderStatusResult(Banks bank, PaymentOrderStatusResult paymentOrderStatusResult);
    GetAccountPaymentOrderAuthorizationStatusResult MapGetAccountPaymentOrderAuthStatusResult(Banks bank, PaymentOrderAuthStatusResult paymentOrderStatusAuthResult);
    IEnumerable<PaymentOrderAuthorization> MapPaymentOrderAuthorizations(PutAccountPaymentOrderAuthorization putAccountPaymentOrderAuthorization);
    PutAccountPaymentOrderAuthorizationResult MapPutAccountPaymentOrderAuthorizationResult(Banks bank, PaymentOrderAuthorizationResult paymentOrderAuthorizationResult);

}
