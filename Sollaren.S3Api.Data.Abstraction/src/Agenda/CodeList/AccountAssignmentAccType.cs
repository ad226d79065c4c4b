/*
 * Selects which document flow an account assignment applies to, with cash vouchers and bank
 * statements each split into received and issued variants. Undefined is 0, so an unset value
 * matches no flow.
 */
namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList
{
    public enum AccountAssignmentAccType
    {
        Undefined = 0,                  //aatNone
        InvoicesIssued = 1,             //aatIssuedInvoices
        InvoicesReceived = 2,           //aatReceivedInvoices
        CashVoucherReceived = 3,        //aatReceivedCashVoucher
        CashVoucherIssued = 4,          //aatIssuedCashVoucher
        BankStatementReceived = 5,      //aatReceivedBankStatement
        BankStatementIssued = 6,        //aatIssuedBankStatement
        Liability = 7,                  //aatLiability
        Receivable = 8,                 //aatReceivable
        InternalDocument = 9            //aatInternalDocuments
    }
}
