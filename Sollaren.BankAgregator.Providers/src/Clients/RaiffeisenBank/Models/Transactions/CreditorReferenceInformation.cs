/*
 * Carries the constant, variable and specific payment symbols, which are copied one-to-one into
 * the domain transaction.
 */
namespace Sollaren.BankAgregator.Providers.Clients.RaiffeisenBank.Models.Transactions
{
    public class CreditorReferenceInformation
    {
        public string Constant { get; set; }
        public string Variable { get; set; }
        public string Specific { get; set; }
    }
}
