/*
 * Identifies an account by number, optional number prefix and IBAN; the mapper joins prefix and
 * number with a hyphen.
 */
namespace Sollaren.BankAgregator.Providers.Clients.RaiffeisenBank.Models.Transactions
{
    public class AccountReference
    {
        public string AccountNumber { get; set; }
        public string AccountNumberPrefix { get; set; }
        public string Iban { get; set; }
    }
}
