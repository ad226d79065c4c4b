/*
 * Groups the counterparty with its intermediary and account-servicing banks; the mapper takes a
 * bank name only from the intermediary.
 */
namespace Sollaren.BankAgregator.Providers.Clients.RaiffeisenBank.Models.Transactions
{
    public class RelatedParties
    {
        public CounterParty CounterParty { get; set; }
        public FinancialInstitution IntermediaryInstitution { get; set; }
        public FinancialInstitution AccountServicingInstitution { get; set; }
    }
}
