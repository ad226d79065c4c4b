/*
 * Adds Tatra bank mappings to the base mapper. Accounts and transaction details map into domain
 * models, and payment order items map into PostPaymentInitiation requests.
 */
using Sollaren.BankAgregator.Definition.DomainModels;
using Sollaren.BankAgregator.Providers.Clients.TatraBank.Models.Payments;
using Sollaren.BankAgregator.Providers.Clients.TatraBank.Models.Transactions;

namespace Sollaren.BankAgregator.Providers.Interfaces.Mappers;

public interface ITatraBankMapper : IBaseMapper
{
    Account MapAccount(Clients.TatraBank.Models.Accounts.Account account);
    AccountTransactions MapAccountTransactions(IEnumerable<TransactionDetail> transactions, string accountId, string bankCode, string iban, string bic, string currency, DateTimeOffset dateStart, DateTimeOffset dateEnd);
    /// <summary>
    /// Maps one item at a time together with its shared header. The item's index within the order
    /// is also passed in.
    /// </summary>
    PostPaymentInitiation MapPaymentOrderItemToPost(PaymentOrderHeader header, PaymentOrderItem item, int itemIndex);

}
