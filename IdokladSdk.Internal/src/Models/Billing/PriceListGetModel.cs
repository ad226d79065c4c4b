/*
 * One price entry of a BillingCompletGetModel, described by duration and price type. It holds
 * decimal amounts with and without VAT, a mobile price without VAT, the VAT rate, and the currency
 * id and symbol.
 */
using IdokladSdk.Enums;
using IdokladSdk.Models.Base;

namespace IdokladSdk.Internal.Models.Billing
{
    public class PriceListGetModel
    {
        public DurationType DurationType { get; set; }

        public decimal Price { get; set; }

        public decimal VatRate { get; set; }

        public PriceType PriceType { get; set; }

        public decimal PriceWithoutVat { get; set; }

        public decimal PriceMobileWithoutVat { get; set; }

        public decimal PriceWithVat { get; set; }

        public string CurrencySymbol { get; set; }

        public int CurrencyId { get; set; }
    }
}
