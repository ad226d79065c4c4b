/*
 * Invoice tax data: a tax amount as a string, an integer VAT rate and an invoice number.
 */
namespace Sollaren.BankAgregator.Providers.Clients.RaiffeisenBank.Models.Transactions
{
    public class Invoice
    {
        public string AmountTax { get; set; }
        public int VatRate { get; set; }
        public string CreditorInvoiceNumber { get; set; }

    }

}
