/*
 * Wraps one code string, which the mapper copies to the domain BankTransactionCode.
 */
namespace Sollaren.BankAgregator.Providers.Clients.RaiffeisenBank.Models.Transactions
{
    public class BankTransactionCode
    {
        public string Code { get; set; }
    }
}
