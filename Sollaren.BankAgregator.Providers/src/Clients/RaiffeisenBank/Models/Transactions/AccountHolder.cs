/*
 * Describes an account holder by name, a postal address kept as one string, and any number of
 * alternative identifications.
 */
using System.Collections.Generic;

namespace Sollaren.BankAgregator.Providers.Clients.RaiffeisenBank.Models.Transactions
{
    public class AccountHolder
    {
        public string Name { get; set; }
        public string PostalAddress { get; set; }
        public IEnumerable<AlternativeIdentification> AlternativeIdentifications { get; set; }
    }
}
