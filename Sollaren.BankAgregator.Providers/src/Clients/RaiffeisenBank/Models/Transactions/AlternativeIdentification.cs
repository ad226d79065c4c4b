/*
 * Pairs an identification code with a string naming its type.
 */
namespace Sollaren.BankAgregator.Providers.Clients.RaiffeisenBank.Models.Transactions
{
    public class AlternativeIdentification
    {
        public string Code { get; set; }
        public string Type { get; set; }
    }
}
