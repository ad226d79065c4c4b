namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Stock.Document
{
    /// <summary>
    /// Fiscal type of an in-store document: without fiscal, not fiscalized, or paid by cash,
    /// cheque, card or voucher, numbered 0 to 5.
    /// </summary>
    public enum InStoreDocumentFiscalType
    {
        WithoutFiscal = 0,              //sdftNotReceipt
        NotFiscalized = 1,              //sdftNotFiscalized
        Cash = 2,                       //sdftCash
        Cheque = 3,                     //sdftCheck 
        Card = 4,                       //sdftCremoCard
        Voucher = 5                     //sdftVoucher
    }
}
