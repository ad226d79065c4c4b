/*
 * An address in overlapping forms: free address lines, street name with building number, and
 * separate Street, TownName and City. The mapper reads only Street, City and Country.
 */
using System.Collections.Generic;

namespace Sollaren.BankAgregator.Providers.Clients.RaiffeisenBank.Models.Transactions
{
    public class PostalAddress
    {
        public string Country { get; set; }
        public IEnumerable<string> AddressLine { get; set; }
        public string StreetName { get; set; }
        public string BuildingNumber { get; set; }
        public string TownName { get; set; }
        public string Street { get; set; }
        public string City { get; set; }
    }
}
