/*
 * Describes a bank by name, address, bank code, BIC or BEI and LEI; the mapper uses only the
 * intermediary institution's name.
 */
namespace Sollaren.BankAgregator.Providers.Clients.RaiffeisenBank.Models.Transactions
{
    public class FinancialInstitution
    {
        public string Name { get; set; }
        public PostalAddress PostalAddress { get; set; }
        public string BankCode { get; set; }
        public string BicOrBei { get; set; }
        public string Lei { get; set; }
    }
}
