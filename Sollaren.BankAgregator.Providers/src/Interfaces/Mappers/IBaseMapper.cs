/*
 * Holds the mapping shared by the bank-specific mappers, which extend it. Statements come in as
 * SEPA AccountStatement2 arrays with the account details and date range. Payment orders go out as
 * a pain V03 Document or as CFD or CFA models.
 */
using Sollaren.BankAgregator.Definition.DomainModels;
using Sollaren.BankAgregator.Definition.Enums;
using Sollaren.BankAgregator.Providers.Clients.SharedModels.CFA;
using Sollaren.BankAgregator.Providers.Clients.SharedModels.CFD;
using Sollaren.BankAgregator.Providers.Clients.SharedModels.Pain.V03;

namespace Sollaren.BankAgregator.Providers.Interfaces.Mappers;

public interface IBaseMapper
{
    /// <summary>
    /// One call can yield several AccountStatements from the array.
    /// </summary>
    IEnumerable<AccountStatements> MapAccountStatementsFromSepa(Clients.SharedModels.AccountStatement2[] statements, string accountId, string bankCode, string iban, string bic, string currency, DateTimeOffset dateStart, DateTimeOffset dateEnd);

    Document MapPaymentOrdersToSepaV3(Banks registrationBank, IEnumerable<PaymentOrder> paymentOrders);

    Cfd MapPaymentOrdersToCfd(Banks registrationBank, IEnumerable<PaymentOrder> paymentOrders);
    /// <summary>
    /// String variants return the CFD or CFA output as text instead of the model object. Each
    /// output mapping takes the registration bank along with the orders.
    /// </summary>
    string MapPaymentOrdersToCfdString(Banks registrationBank, IEnumerable<PaymentOrder> paymentOrders);
    Cfa MapPaymentOrdersToCfa(Banks registrationBank, IEnumerable<PaymentOrder> paymentOrders);
    string MapPaymentOrdersToCfaString(Banks registrationBank, IEnumerable<PaymentOrder> paymentOrders);


}
