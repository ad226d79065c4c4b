using Sollaren.S3Api.Data.Abstraction;
using Sollaren.S3Api.Data.Interfaces;
using Sollaren.S3Api.Data.InputModels.Agenda.Accounting.BankStatement;
using Sollaren.S3Api.Data.InputModels.Agenda.Accounting.CashDocument;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;

namespace Sollaren.S3Api.Data.Modifiers.Agenda;

/// <summary>
/// Class representing modifying data for `Accounting` agenda.
/// </summary>
public class AccountingModifier : BaseModifier, IAccountingModifier
{
    /// <summary>
    /// Holds no state beyond what the base class keeps from the resolver.
    /// </summary>
    public AccountingModifier(
        IXmlImportResolver xmlImportResolver
    ) : base(xmlImportResolver)
    {
    }

    /// <summary>
    /// Creates a new cash voucher or updates data of an existing cash voucher in the database.
    /// </summary>
    /// <param name="cashVoucher">Input object representing model for modifying of the `Accounting` agenda `CashVoucher` entity.</param>
    /// <param name="definitionXMLTransfer">Definition XML transfer object (e.g. Personal address book, %LearningNAUT% or Business address book)</param>
    /// <returns>Import object representing an XML element of the cash voucher imported or an error that occured during the import. Imported entries are identified by `ClientGUID`.</returns>
    public Task<IImportPromise> CreateCashVoucherAsync(CashVoucher cashVoucher, DefinitionXMLTransferRef definitionXMLTransfer)
    {
        // Cash vouchers are passed unchanged to CreateAsync, and no validation runs at this layer.
        return CreateAsync(cashVoucher, definitionXMLTransfer);
    }

    /// <summary>
    /// Updates an existing cash voucher in the database.
    /// </summary>
    /// <param name="cashVoucher">Input object representing model for modifying of the `Accounting` agenda `CashVoucher` entity.</param>
    /// <param name="definitionXMLTransfer">Definition XML transfer object (e.g. Personal address book, %LearningNAUT% or Business address book)</param>
    /// <returns></returns>
    public Task<IImportPromise> UpdateCashVoucherAsync(CashVoucher cashVoucher, DefinitionXMLTransferRef definitionXMLTransfer)
    {
        // Cash voucher updates use UpdateAsync with the full transfer reference.
        return UpdateAsync(cashVoucher, definitionXMLTransfer);
    }

    /// <summary>
    /// Deletes a cash voucher or data of an existing cash voucher in the database.
    /// </summary>
    /// <param name="cashVoucher">Input object representing model for modifying of the `Accounting` agenda `CashVoucher` entity.</param>
    /// <param name="definitionXMLTransferShortCut">Shortcut od the definition XML transfer object (e.g. `PA`: Personal address book, `LEARNINGNAUT`: %LearningNAUT% or `OA`: Business address book)</param>
    /// <returns></returns>
    public Task<IImportPromise> DeleteCashVoucherAsync(CashVoucher cashVoucher, string definitionXMLTransferShortCut)
    {
        // Cash voucher deletion takes a shortcut string instead of a DefinitionXMLTransferRef, so
        // callers must supply the shortcut text.
        return DeleteAsync(cashVoucher, definitionXMLTransferShortCut);
    }

    /// <summary>
    /// Creates a new bank statement or updates data of an existing bank statement in the database.
    /// </summary>
    /// <param name="bankStatement">Input object representing model for modifying of the `Accounting` agenda `BankStatement` entity.</param>
    /// <param name="definitionXMLTransfer">Definition XML transfer object (e.g. Personal address book, %LearningNAUT% or Business address book)</param>
    /// <returns>Import object representing an XML element of the bank statement imported or an error that occured during the import. Imported entries are identified by `ClientGUID`.</returns>
    public Task<IImportPromise> CreateBankStatementAsync(BankStatement bankStatement, DefinitionXMLTransferRef definitionXMLTransfer)
    {
        // Bank statements follow the same create path as cash vouchers.
        return CreateAsync(bankStatement, definitionXMLTransfer);
    }

    /// <summary>
    /// Updates an existing bank statement in the database.
    /// </summary>
    /// <param name="bankStatement">Input object representing model for modifying of the `Accounting` agenda `BankStatement` entity.</param>
    /// <param name="definitionXMLTransfer">Definition XML transfer object (e.g. Personal address book, %LearningNAUT% or Business address book)</param>
    /// <returns></returns>
    public Task<IImportPromise> UpdateBankStatementAsync(BankStatement bankStatement, DefinitionXMLTransferRef definitionXMLTransfer)
    {
        // Bank statement updates forward directly to UpdateAsync.
        return UpdateAsync(bankStatement, definitionXMLTransfer);
    }

    /// <summary>
    /// Deletes a bank statement or data of an existing bank statement in the database.
    /// </summary>
    /// <param name="bankStatement">Input object representing model for modifying of the `Accounting` agenda `BankStatement` entity.</param>
    /// <param name="definitionXMLTransferShortCut">Shortcut od the definition XML transfer object (e.g. `PA`: Personal address book, `LEARNINGNAUT`: %LearningNAUT% or `OA`: Business address book)</param>
    /// <returns></returns>
    public Task<IImportPromise> DeleteBankStatementAsync(BankStatement bankStatement, string definitionXMLTransferShortCut)
    {
        // Bank statement deletion uses the shortcut-string overload of DeleteAsync.
        return DeleteAsync(bankStatement, definitionXMLTransferShortCut);
    }
}
