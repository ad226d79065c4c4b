/*
 * Holds a mandate string and a street for a payment recipient.
 */
namespace Sollaren.BankAgregator.Providers.Clients.RaiffeisenBank.Models.Transactions
{
    public class BasicContact
    {
        public string Mandate { get; set; }
        public string Street { get; set; }
    }
}
