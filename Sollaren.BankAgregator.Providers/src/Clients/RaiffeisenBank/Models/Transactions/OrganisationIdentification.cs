/*
 * A bank code and a BIC or BEI, which become the domain BankId and Bic.
 */
namespace Sollaren.BankAgregator.Providers.Clients.RaiffeisenBank.Models.Transactions
{
    public class OrganisationIdentification
    {
        public string BankCode { get; set; }
        public string BicOrBei { get; set; }
    }
}
