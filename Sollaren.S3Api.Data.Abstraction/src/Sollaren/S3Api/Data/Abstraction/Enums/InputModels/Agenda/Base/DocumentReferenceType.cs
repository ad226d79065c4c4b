namespace Sollaren.S3Api.Data.Abstraction.Enums.InputModels.Agenda.Base
{
    /// <summary>
    /// Referenced document and its side of a payment link: Payment_ members (0 to 4) are paying
    /// documents and Paid_ members (5 to 9) are the documents paid.
    /// </summary>
    public enum DocumentReferenceType
    {
        Payment_BankStatement = 0, //enumBankStatement
        Payment_CashVoucher = 1, //enumCashVoucher
        Payment_InternalDocument = 2, //enumInternalDocument
        Payment_Receivable = 3, //enumReceivable
        Payment_Liability = 4, //enumLiability
        Paid_IssuedInvoice = 5, //enumIssuedInvoice
        Paid_ReceivedInvoice = 6, //enumReceivedInvoice
        Paid_Receivable = 7, //enumReceivable
        Paid_Liability = 8, //enumLiability
        Paid_InternalDocument = 9, //enumInternalDocument
    }
}
