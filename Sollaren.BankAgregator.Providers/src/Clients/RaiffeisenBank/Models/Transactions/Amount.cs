/*
 * A monetary value with its currency code; the mapper keeps only the value's magnitude.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Sollaren.BankAgregator.Providers.Clients.RaiffeisenBank.Models.Transactions
{
    public class Amount
    {
        public decimal Value { get; set; }
        public string Currency { get; set; }
    }
}
