/*
 * Marks a bank statement accounting item amount as tax base (0) or VAT (1).
 */
namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Accounting
{
    public enum BankStatementAccountingItemPriceType
    {
        Base = 0,                               //pocaBase
        Vat = 1                                 //pocaVat
    }
}
