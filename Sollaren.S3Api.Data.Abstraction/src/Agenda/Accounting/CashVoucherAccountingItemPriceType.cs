/*
 * Marks a cash voucher accounting item amount as tax base (0) or VAT (1), with the same numbers as
 * the bank statement variant.
 */
namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Accounting
{
    public enum CashVoucherAccountingItemPriceType
    {
        Base = 0,                               //pocaBase
        Vat = 1                                 //pocaVat
    }
}
