/*
 * Settlement date and settling party, both kept as unparsed strings.
 */
using System.Net.NetworkInformation;

namespace Sollaren.BankAgregator.Providers.Clients.RaiffeisenBank.Models.Transactions
{
    public class Settlement
    {
        public string SettlementDate { get; set; }
        public string SettlingParty { get; set; }
    }
}
