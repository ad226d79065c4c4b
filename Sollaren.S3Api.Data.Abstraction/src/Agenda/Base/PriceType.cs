/*
 * Kind of price: without or with VAT, base or VAT only, or reservation quotation.
 */
namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Base
{
    public enum PriceType
    {
        WithoutVat = 0,
        OnlyBase = 1,
        WithVat = 2,
        OnlyVat = 3,
        ReservationQuotation = 4
    }
}
