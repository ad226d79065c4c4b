using Sollaren.S3Api.Data.Abstraction;
using Sollaren.S3Api.Data.InputModels.Agenda.Accounting.BankStatement;
using Sollaren.S3Api.Data.InputModels.Agenda.Accounting.CashDocument;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;

namespace Sollaren.S3Api.Data.Modifiers.Agenda;

/// <summary>
/// To identify documents, the year in the <see cref="DateTime"/> value is used, with this year,
/// in the company with online access for the employee for whom
/// we are creating the access token, the document should be created
/// </summary>
public interface IAccountingModifier
{
    #region Cash Voucher

    /// <summary>
    /// Cash vouchers are created through an XML transfer import and the call returns an import
    /// promise.
    /// </summary>
    Task<IImportPromise> CreateCashVoucherAsync(CashVoucher cashVoucher, DefinitionXMLTransferRef definitionXMLTransfer);
    Task<IImportPromise> UpdateCashVoucherAsync(CashVoucher cashVoucher, DefinitionXMLTransferRef definitionXMLTransfer);
    /// <summary>
    /// Delete passes only the transfer definition shortcut, not a full transfer reference.
    /// </summary>
    Task<IImportPromise> DeleteCashVoucherAsync(CashVoucher cashVoucher, string definitionXMLTransferShortCut);

    #endregion
    #region Bank Statement

    /// <summary>
    /// Bank statements follow the same create, update and delete pattern as cash vouchers.
    /// </summary>
    Task<IImportPromise> CreateBankStatementAsync(BankStatement bankStatement, DefinitionXMLTransferRef definitionXMLTransfer);
    Task<IImportPromise> UpdateBankStatementAsync(BankStatement bankStatement, DefinitionXMLTransferRef definitionXMLTransfer);
    Task<IImportPromise> DeleteBankStatementAsync(BankStatement bankStatement, string definitionXMLTransferShortCut);

    #endregion
}
