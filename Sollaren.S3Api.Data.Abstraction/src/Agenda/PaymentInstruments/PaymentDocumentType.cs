namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.PaymentInstruments
{
    /// <summary>
    /// Kind of document that carries a payment. Each regular kind at 0 to 3 has a Blind counterpart
    /// exactly four higher, for example CashVoucher 1 and BlindCashVoucher 5, while
    /// BlindFullDeposit at 8 has no regular partner.
    /// </summary>
    public enum PaymentDocumentType
    {
        BankStatement = 0,          // pdtBankStatement
        CashVoucher = 1,            // pdtCashVoucher
        InternalDocument = 2,       // pdtInternalDocument
        Receivable = 3,             // pdtReceivable
        BlindBankStatement = 4,     // pdtBankStatementBlind
        BlindCashVoucher = 5,       // pdtCashVoucherBlind
        BlindInternalDocument = 6,  // pdtInternalDocumentBlind
        BlindReceivable = 7,        // pdtReceivableBlind
        BlindFullDeposit = 8,       // pdtFullDeposit
    }
}
