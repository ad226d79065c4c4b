namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Invoicing
{
    /// <summary>
    /// Kind of document a deposit is recorded on, numbered 0 to 4; invoices come first here,
    /// whereas PaymentDocumentType starts with BankStatement.
    /// </summary>
    public enum DepositDocumentType
    {
        ReceivedInvoice = 0,        // ddtReceivedInvoice   
        IssuedInvoice = 1,          // ddtIssuedInvoice 
        CashVoucher = 2,            // ddtCashVoucher   
        BankStatement = 3,          // ddtBankStatement 
        InternalDocument = 4        // ddtInternalDocument
    }
}
