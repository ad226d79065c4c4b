/*
 * The other party of a transaction: name, bank identification, postal address and account. The
 * mapper reads all of these except UnstructuredAddress.
 */
using System.Collections.Generic;

namespace Sollaren.BankAgregator.Providers.Clients.RaiffeisenBank.Models.Transactions
{
    public class CounterParty
    {
        public string Name { get; set; }
        public OrganisationIdentification OrganisationIdentification { get; set; }
        public PostalAddress PostalAddress { get; set; }
        public AccountReference Account { get; set; }
        public IEnumerable<string> UnstructuredAddress { get; set; }
    }
}
