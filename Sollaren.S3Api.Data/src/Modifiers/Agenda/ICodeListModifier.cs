/*
 * Declares the write contract for agenda code lists: twelve entity types, from operations and VAT
 * classifications to job orders, each get a create, an update and a delete method. Create and
 * update pass the input model together with a DefinitionXMLTransferRef, while delete passes the
 * model with only a definition shortcut string. Every method returns a Task<IImportPromise>, so
 * callers await the task to obtain the import handle for that change. Each call takes one entity;
 * there is no batch overload.
 */
using Sollaren.S3Api.Data.Abstraction;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;

namespace Sollaren.S3Api.Data.Modifiers.Agenda;

/// <summary>
/// The three regions list the same twelve types in the same order, so adding a new code-list type
/// means adding one method to each region to keep the set symmetrical.
/// </summary>
public interface ICodeListModifier
{
    #region Create

    /// <summary>
    /// Create methods take the full DefinitionXMLTransferRef object rather than a bare string, so
    /// the transfer definition is passed along with the new record.
    /// </summary>
    Task<IImportPromise> CreateOperationAsync(Operation operation, DefinitionXMLTransferRef definitionXMLTransfer);
    Task<IImportPromise> CreateVatClassificationAsync(VatClassification vatClassification, DefinitionXMLTransferRef definitionXMLTransfer);
    Task<IImportPromise> CreateVatAccountingAccAsync(VatAccountingAcc vatAccountingAcc, DefinitionXMLTransferRef definitionXMLTransfer);
    Task<IImportPromise> CreateVatAccountingTrAsync(VatAccountingTr vatAccountingTr, DefinitionXMLTransferRef definitionXMLTransfer);
    /// <summary>
    /// The Acc and Tr variants of account assignment, like those of VAT accounting on the two lines
    /// above, are separate input types with separate methods, not one method switched by a flag.
    /// </summary>
    Task<IImportPromise> CreateAccountAssignmentAccAsync(AccountAssignmentAcc accountAssignmentAcc, DefinitionXMLTransferRef definitionXMLTransfer);
    Task<IImportPromise> CreateAccountAssignmentTrAsync(AccountAssignmentTr accountAssignmentTr, DefinitionXMLTransferRef definitionXMLTransfer);
    Task<IImportPromise> CreateAccountChartAsync(AccountChart accountChart, DefinitionXMLTransferRef definitionXMLTransfer);
    Task<IImportPromise> CreateAccountMovementAsync(AccountMovement accountMovement, DefinitionXMLTransferRef definitionXMLTransfer);
    Task<IImportPromise> CreateCentreAsync(Centre centre, DefinitionXMLTransferRef definitionXMLTransfer);
    Task<IImportPromise> CreateBankAccountCashBoxAsync(BankAccountCashBox bankAccountCashBox, DefinitionXMLTransferRef definitionXMLTransfer);
    Task<IImportPromise> CreateParameterAsync(Parameter parameter, DefinitionXMLTransferRef definitionXMLTransfer);
    Task<IImportPromise> CreateJobOrderAsync(JobOrder jobOrder, DefinitionXMLTransferRef definitionXMLTransfer);    

    #endregion
    #region Update

    /// <summary>
    /// Update methods mirror the create signatures exactly: the same input model type and the same
    /// DefinitionXMLTransferRef parameter, differing only in the operation requested.
    /// </summary>
    Task<IImportPromise> UpdateOperationAsync(Operation operation, DefinitionXMLTransferRef definitionXMLTransfer);
    Task<IImportPromise> UpdateVatClassificationAsync(VatClassification vatClassification, DefinitionXMLTransferRef definitionXMLTransfer);
    Task<IImportPromise> UpdateVatAccountingAccAsync(VatAccountingAcc vatAccountingAcc, DefinitionXMLTransferRef definitionXMLTransfer);
    Task<IImportPromise> UpdateVatAccountingTrAsync(VatAccountingTr vatAccountingTr, DefinitionXMLTransferRef definitionXMLTransfer);
    Task<IImportPromise> UpdateAccountAssignmentAccAsync(AccountAssignmentAcc accountAssignmentAcc, DefinitionXMLTransferRef definitionXMLTransfer);
    Task<IImportPromise> UpdateAccountAssignmentTrAsync(AccountAssignmentTr accountAssignmentTr, DefinitionXMLTransferRef definitionXMLTransfer);
    Task<IImportPromise> UpdateAccountChartAsync(AccountChart accountChart, DefinitionXMLTransferRef definitionXMLTransfer);
    Task<IImportPromise> UpdateAccountMovementAsync(AccountMovement accountMovement, DefinitionXMLTransferRef definitionXMLTransfer);
    Task<IImportPromise> UpdateCentreAsync(Centre centre, DefinitionXMLTransferRef definitionXMLTransfer);
    Task<IImportPromise> UpdateBankAccountCashBoxAsync(BankAccountCashBox bankAccountCashBox, DefinitionXMLTransferRef definitionXMLTransfer);
    Task<IImportPromise> UpdateParameterAsync(Parameter parameter, DefinitionXMLTransferRef definitionXMLTransfer);
    Task<IImportPromise> UpdateJobOrderAsync(JobOrder jobOrder, DefinitionXMLTransferRef definitionXMLTransfer);

    #endregion
    #region Delete
    
    /// <summary>
    /// Delete methods replace the DefinitionXMLTransferRef with definitionXMLTransferShortCut, a
    /// string, so a caller deleting a record supplies only the definition's shortcut; the entity
    /// instance is still passed whole.
    /// </summary>
    Task<IImportPromise> DeleteOperationAsync(Operation operation, string definitionXMLTransferShortCut);
    Task<IImportPromise> DeleteVatClassificationAsync(VatClassification vatClassification, string definitionXMLTransferShortCut);
    Task<IImportPromise> DeleteVatAccountingAccAsync(VatAccountingAcc vatAccountingAcc, string definitionXMLTransferShortCut);
    Task<IImportPromise> DeleteVatAccountingTrAsync(VatAccountingTr vatAccountingTr, string definitionXMLTransferShortCut);
    Task<IImportPromise> DeleteAccountAssignmentAccAsync(AccountAssignmentAcc accountAssignmentAcc, string definitionXMLTransferShortCut);
    Task<IImportPromise> DeleteAccountAssignmentTrAsync(AccountAssignmentTr accountAssignmentTr, string definitionXMLTransferShortCut);
    Task<IImportPromise> DeleteAccountChartAsync(AccountChart accountChart, string definitionXMLTransferShortCut);
    Task<IImportPromise> DeleteAccountMovementAsync(AccountMovement accountMovement, string definitionXMLTransferShortCut);
    Task<IImportPromise> DeleteCentreAsync(Centre centre, string definitionXMLTransferShortCut);
    Task<IImportPromise> DeleteBankAccountCashBoxAsync(BankAccountCashBox bankAccountCashBox, string definitionXMLTransferShortCut);
    Task<IImportPromise> DeleteParameterAsync(Parameter parameter, string definitionXMLTransferShortCut);
    Task<IImportPromise> DeleteJobOrderAsync(JobOrder jobOrder, string definitionXMLTransferShortCut);

    #endregion
}
