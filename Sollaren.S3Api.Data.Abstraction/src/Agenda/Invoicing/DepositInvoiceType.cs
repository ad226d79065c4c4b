namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Invoicing
{
    /// <summary>
    /// Whether a deposit relates to a received (0) or an issued (1) invoice.
    /// </summary>
    public enum DepositInvoiceType
    {
        ReceivedInvoice = 0,            // replyReceivedInvoice
        IssuedInvoice = 1               // replyIssuedInvoice
    }
}
