/*
 * Holds the end-to-end id that becomes the domain transaction's Reference.
 */
namespace Sollaren.BankAgregator.Providers.Clients.RaiffeisenBank.Models.Transactions
{
    public class References
    {
        public string EndToEndIdentification { get; set; }
    }
}
