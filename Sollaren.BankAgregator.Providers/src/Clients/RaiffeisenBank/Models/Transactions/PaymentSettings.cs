/*
 * Payment type, priority and due date, all kept as unparsed strings.
 */
namespace Sollaren.BankAgregator.Providers.Clients.RaiffeisenBank.Models.Transactions
{
    public class PaymentSettings
    {
        public string PaymentType { get; set; }
        public string PriorityInfo { get; set; }
        public string PaymentDueDate { get; set; }
    }
}
