using Sollaren.S3Api.Data.Abstraction;
using Sollaren.S3Api.Data.Interfaces;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;

namespace Sollaren.S3Api.Data.Modifiers.Agenda;

/// <summary>
/// Class representing modifying data for `CodeList` agenda.
/// </summary>
public class CodeListModifier : BaseModifier, ICodeListModifier
{
    /// <summary>
    /// Every code-list operation below is a one-line forward to the base class. Adding a new entity
    /// type only needs another forwarding method of the same shape.
    /// </summary>
    public CodeListModifier(
        IXmlImportResolver xmlImportResolver
    ) : base(xmlImportResolver)
    {
    }

    /// <summary>
    /// Creates a new operation or updates data of an existing operation in the database.
    /// </summary>
    /// <param name="operation">Input object representing model for modifying of the `CodeList` agenda `Operation` entity.</param>
    /// <param name="definitionXMLTransfer">Definition XML transfer object (e.g. Personal address book, %LearningNAUT% or Business address book)</param>
    /// <returns>Import object representing an XML element of the operation imported or an error that occured during the import. Imported entries are identified by `ClientGUID`.</returns>
    public Task<IImportPromise> CreateOperationAsync(Operation operation, DefinitionXMLTransferRef definitionXMLTransfer)
    {
        // Operations are created through the generic CreateAsync. The type of the argument is the
        // only thing that distinguishes the entity.
        return CreateAsync(operation, definitionXMLTransfer);
    }

    /// <summary>
    /// Creates a new vat classification or updates data of an existing vat classification in the database.
    /// </summary>
    /// <param name="vatClassification">Input object representing model for modifying of the `CodeList` agenda `VatClassification` entity.</param>
    /// <param name="definitionXMLTransfer">Definition XML transfer object (e.g. Personal address book, %LearningNAUT% or Business address book)</param>
    /// <returns>Import object representing an XML element of the vat classification imported or an error that occured during the import. Imported entries are identified by `ClientGUID`.</returns>
    public Task<IImportPromise> CreateVatClassificationAsync(VatClassification vatClassification, DefinitionXMLTransferRef definitionXMLTransfer)
    {
        // VAT classifications take the same create path with no validation at this layer.
        return CreateAsync(vatClassification, definitionXMLTransfer);
    }

    /// <summary>
    /// Creates a new vat accounting acc or updates data of an existing vat accounting aac in the database.
    /// </summary>
    /// <param name="vatAccountingAcc">Input object representing model for modifying of the `CodeList` agenda `VatAccountingAcc` entity.</param>
    /// <param name="definitionXMLTransfer">Definition XML transfer object (e.g. Personal address book, %LearningNAUT% or Business address book)</param>
    /// <returns>Import object representing an XML element of the vat accounting acc imported or an error that occured during the import. Imported entries are identified by `ClientGUID`.</returns>
    public Task<IImportPromise> CreateVatAccountingAccAsync(VatAccountingAcc vatAccountingAcc, DefinitionXMLTransferRef definitionXMLTransfer)
    {
        // VatAccountingAcc creation forwards unchanged to CreateAsync.
        return CreateAsync(vatAccountingAcc, definitionXMLTransfer);
    }

    /// <summary>
    /// Creates a new vat accounting tr or updates data of an existing vat accounting tr in the database.
    /// </summary>
    /// <param name="vatAccountingTr">Input object representing model for modifying of the `CodeList` agenda `VatAccountingTr` entity.</param>
    /// <param name="definitionXMLTransfer">Definition XML transfer object (e.g. Personal address book, %LearningNAUT% or Business address book)</param>
    /// <returns>Import object representing an XML element of the vat accounting tr imported or an error that occured during the import. Imported entries are identified by `ClientGUID`.</returns>
    public Task<IImportPromise> CreateVatAccountingTrAsync(VatAccountingTr vatAccountingTr, DefinitionXMLTransferRef definitionXMLTransfer)
    {
        // VatAccountingTr creation forwards unchanged to CreateAsync.
        return CreateAsync(vatAccountingTr, definitionXMLTransfer);
    }

    /// <summary>
    /// Creates a new account assignment acc or updates data of an existing account assignment acc in the database.
    /// </summary>
    /// <param name="accountAssignmentAcc">Input object representing model for modifying of the `CodeList` agenda `AccountAssignmentAcc` entity.</param>
    /// <param name="definitionXMLTransfer">Definition XML transfer object (e.g. Personal address book, %LearningNAUT% or Business address book)</param>
    /// <returns>Import object representing an XML element of the account assignment acc imported or an error that occured during the import. Imported entries are identified by `ClientGUID`.</returns>
    public Task<IImportPromise> CreateAccountAssignmentAccAsync(AccountAssignmentAcc accountAssignmentAcc, DefinitionXMLTransferRef definitionXMLTransfer)
    {
        // AccountAssignmentAcc creation forwards unchanged to CreateAsync.
        return CreateAsync(accountAssignmentAcc, definitionXMLTransfer);
    }

    /// <summary>
    /// Creates a new account assignment tr or updates data of an existing acount assignment tr in the database.
    /// </summary>
    /// <param name="accountAssignmentTr">Input object representing model for modifying of the `CodeList` agenda `AccountAssignmentTr` entity.</param>
    /// <param name="definitionXMLTransfer">Definition XML transfer object (e.g. Personal address book, %LearningNAUT% or Business address book)</param>
    /// <returns>Import object representing an XML element of the account assignment tr imported or an error that occured during the import. Imported entries are identified by `ClientGUID`.</returns>
    public Task<IImportPromise> CreateAccountAssignmentTrAsync(AccountAssignmentTr accountAssignmentTr, DefinitionXMLTransferRef definitionXMLTransfer)
    {
        // AccountAssignmentTr creation forwards unchanged to CreateAsync.
        return CreateAsync(accountAssignmentTr, definitionXMLTransfer);
    }

    /// <summary>
    /// Creates a new account chart or updates data of an existing acount chart in the database.
    /// </summary>
    /// <param name="accountChart">Input object representing model for modifying of the `CodeList` agenda `AccountChart` entity.</param>
    /// <param name="definitionXMLTransfer">Definition XML transfer object (e.g. Personal address book, %LearningNAUT% or Business address book)</param>
    /// <returns>Import object representing an XML element of the account chart imported or an error that occured during the import. Imported entries are identified by `ClientGUID`.</returns>
    public Task<IImportPromise> CreateAccountChartAsync(AccountChart accountChart, DefinitionXMLTransferRef definitionXMLTransfer)
    {
        // Account charts are created through the shared CreateAsync.
        return CreateAsync(accountChart, definitionXMLTransfer);
    }

    /// <summary>
    /// Creates a new account movement or updates data of an existing acount movement in the database.
    /// </summary>
    /// <param name="accountMovement">Input object representing model for modifying of the `CodeList` agenda `AccountMovement` entity.</param>
    /// <param name="definitionXMLTransfer">Definition XML transfer object (e.g. Personal address book, %LearningNAUT% or Business address book)</param>
    /// <returns>Import object representing an XML element of the account movement imported or an error that occured during the import. Imported entries are identified by `ClientGUID`.</returns>
    public Task<IImportPromise> CreateAccountMovementAsync(AccountMovement accountMovement, DefinitionXMLTransferRef definitionXMLTransfer)
    {
        // Account movements are created through the shared CreateAsync.
        return CreateAsync(accountMovement, definitionXMLTransfer);
    }

    /// <summary>
    /// Creates a new centre or updates data of an existing acount centre in the database.
    /// </summary>
    /// <param name="centre">Input object representing model for modifying of the `CodeList` agenda `Centre` entity.</param>
    /// <param name="definitionXMLTransfer">Definition XML transfer object (e.g. Personal address book, %LearningNAUT% or Business address book)</param>
    /// <returns>Import object representing an XML element of the centre imported or an error that occured during the import. Imported entries are identified by `ClientGUID`.</returns>
    public Task<IImportPromise> CreateCentreAsync(Centre centre, DefinitionXMLTransferRef definitionXMLTransfer)
    {
        // Centres are created through the shared CreateAsync.
        return CreateAsync(centre, definitionXMLTransfer);
    }

    /// <summary>
    /// Creates a new bank account cash box or updates data of an existing acount bank account cash box in the database.
    /// </summary>
    /// <param name="bankAccountCashBox">Input object representing model for modifying of the `CodeList` agenda `BankAccountCashBox` entity.</param>
    /// <param name="definitionXMLTransfer">Definition XML transfer object (e.g. Personal address book, %LearningNAUT% or Business address book)</param>
    /// <returns>Import object representing an XML element of the bank account cash box imported or an error that occured during the import. Imported entries are identified by `ClientGUID`.</returns>
    public Task<IImportPromise> CreateBankAccountCashBoxAsync(BankAccountCashBox bankAccountCashBox, DefinitionXMLTransferRef definitionXMLTransfer)
    {
        // Bank account cash boxes are created through the shared CreateAsync.
        return CreateAsync(bankAccountCashBox, definitionXMLTransfer);
    }

    /// <summary>
    /// Creates a new parameter or updates data of an existing acount parameter in the database.
    /// </summary>
    /// <param name="parameter">Input object representing model for modifying of the `CodeList` agenda `Parameter` entity.</param>
    /// <param name="definitionXMLTransfer">Definition XML transfer object (e.g. Personal address book, %LearningNAUT% or Business address book)</param>
    /// <returns>Import object representing an XML element of the parameter imported or an error that occured during the import. Imported entries are identified by `ClientGUID`.</returns>
    public Task<IImportPromise> CreateParameterAsync(Parameter parameter, DefinitionXMLTransferRef definitionXMLTransfer)
    {
        // Parameters are created through the shared CreateAsync.
        return CreateAsync(parameter, definitionXMLTransfer);
    }

    /// <summary>
    /// Creates a new job order or updates data of an existing acount job order in the database.
    /// </summary>
    /// <param name="jobOrder">Input object representing model for modifying of the `CodeList` agenda `JobOrder` entity.</param>
    /// <param name="definitionXMLTransfer">Definition XML transfer object (e.g. Personal address book, %LearningNAUT% or Business address book)</param>
    /// <returns>Import object representing an XML element of the job order imported or an error that occured during the import. Imported entries are identified by `ClientGUID`.</returns>
    public Task<IImportPromise> CreateJobOrderAsync(JobOrder jobOrder, DefinitionXMLTransferRef definitionXMLTransfer)
    {
        // Job orders are created through the shared CreateAsync.
        return CreateAsync(jobOrder, definitionXMLTransfer);
    }

    /// <summary>
    /// Updates an existing operation in the database.
    /// </summary>
    /// <param name="operation">Input object representing model for modifying of the `CodeList` agenda `Operation` entity.</param>
    /// <param name="definitionXMLTransfer">Definition XML transfer object (e.g. Personal address book, %LearningNAUT% or Business address book)</param>
    /// <returns></returns>
    public Task<IImportPromise> UpdateOperationAsync(Operation operation, DefinitionXMLTransferRef definitionXMLTransfer)
    {
        // Updates take the same DefinitionXMLTransferRef as creates, so a caller can reuse the
        // reference it created with.
        return UpdateAsync(operation, definitionXMLTransfer);
    }

    /// <summary>
    /// Updates an existing vat classification in the database.
    /// </summary>
    /// <param name="vatClassification">Input object representing model for modifying of the `CodeList` agenda `VatClassification` entity.</param>
    /// <param name="definitionXMLTransfer">Definition XML transfer object (e.g. Personal address book, %LearningNAUT% or Business address book)</param>
    /// <returns></returns>
    public Task<IImportPromise> UpdateVatClassificationAsync(VatClassification vatClassification, DefinitionXMLTransferRef definitionXMLTransfer)
    {
        // VAT classification updates forward directly to UpdateAsync.
        return UpdateAsync(vatClassification, definitionXMLTransfer);
    }

    /// <summary>
    /// Updates an existing vat accounting acc in the database.
    /// </summary>
    /// <param name="vatAccountingAcc">Input object representing model for modifying of the `CodeList` agenda `VatAccountingAcc` entity.</param>
    /// <param name="definitionXMLTransfer">Definition XML transfer object (e.g. Personal address book, %LearningNAUT% or Business address book)</param>
    /// <returns></returns>
    public Task<IImportPromise> UpdateVatAccountingAccAsync(VatAccountingAcc vatAccountingAcc, DefinitionXMLTransferRef definitionXMLTransfer)
    {
        // VatAccountingAcc updates forward directly to UpdateAsync.
        return UpdateAsync(vatAccountingAcc, definitionXMLTransfer);
    }

    /// <summary>
    /// Updates an existing vat accounting tr in the database.
    /// </summary>
    /// <param name="vatAccountingTr">Input object representing model for modifying of the `CodeList` agenda `VatAccountingTr` entity.</param>
    /// <param name="definitionXMLTransfer">Definition XML transfer object (e.g. Personal address book, %LearningNAUT% or Business address book)</param>
    /// <returns></returns>
    public Task<IImportPromise> UpdateVatAccountingTrAsync(VatAccountingTr vatAccountingTr, DefinitionXMLTransferRef definitionXMLTransfer)
    {
        // VatAccountingTr updates forward directly to UpdateAsync.
        return UpdateAsync(vatAccountingTr, definitionXMLTransfer);
    }

    /// <summary>
    /// Updates an existing account assignment acc in the database.
    /// </summary>
    /// <param name="accountAssignmentAcc">Input object representing model for modifying of the `CodeList` agenda `AccountAssignmentAcc` entity.</param>
    /// <param name="definitionXMLTransfer">Definition XML transfer object (e.g. Personal address book, %LearningNAUT% or Business address book)</param>
    /// <returns></returns>
    public Task<IImportPromise> UpdateAccountAssignmentAccAsync(AccountAssignmentAcc accountAssignmentAcc, DefinitionXMLTransferRef definitionXMLTransfer)
    {
        // AccountAssignmentAcc updates forward directly to UpdateAsync.
        return UpdateAsync(accountAssignmentAcc, definitionXMLTransfer);
    }

    /// <summary>
    /// Updates an existing account assignment tr in the database.
    /// </summary>
    /// <param name="accountAssignmentTr">Input object representing model for modifying of the `CodeList` agenda `AccountAssignmentTr` entity.</param>
    /// <param name="definitionXMLTransfer">Definition XML transfer object (e.g. Personal address book, %LearningNAUT% or Business address book)</param>
    /// <returns></returns>
    public Task<IImportPromise> UpdateAccountAssignmentTrAsync(AccountAssignmentTr accountAssignmentTr, DefinitionXMLTransferRef definitionXMLTransfer)
    {
        // AccountAssignmentTr updates forward directly to UpdateAsync.
        return UpdateAsync(accountAssignmentTr, definitionXMLTransfer);
    }

    /// <summary>
    /// Updates an existing account chart in the database.
    /// </summary>
    /// <param name="accountChart">Input object representing model for modifying of the `CodeList` agenda `AccountChart` entity.</param>
    /// <param name="definitionXMLTransfer">Definition XML transfer object (e.g. Personal address book, %LearningNAUT% or Business address book)</param>
    /// <returns></returns>
    public Task<IImportPromise> UpdateAccountChartAsync(AccountChart accountChart, DefinitionXMLTransferRef definitionXMLTransfer)
    {
        // Account chart updates forward directly to UpdateAsync.
        return UpdateAsync(accountChart, definitionXMLTransfer);
    }

    /// <summary>
    /// Updates an existing account movement in the database.
    /// </summary>
    /// <param name="accountMovement">Input object representing model for modifying of the `CodeList` agenda `AccountMovement` entity.</param>
    /// <param name="definitionXMLTransfer">Definition XML transfer object (e.g. Personal address book, %LearningNAUT% or Business address book)</param>
    /// <returns></returns>
    public Task<IImportPromise> UpdateAccountMovementAsync(AccountMovement accountMovement, DefinitionXMLTransferRef definitionXMLTransfer)
    {
        // Account movement updates forward directly to UpdateAsync.
        return UpdateAsync(accountMovement, definitionXMLTransfer);
    }

    /// <summary>
    /// Updates an existing centre in the database.
    /// </summary>
    /// <param name="centre">Input object representing model for modifying of the `CodeList` agenda `Centre` entity.</param>
    /// <param name="definitionXMLTransfer">Definition XML transfer object (e.g. Personal address book, %LearningNAUT% or Business address book)</param>
    /// <returns></returns>
    public Task<IImportPromise> UpdateCentreAsync(Centre centre, DefinitionXMLTransferRef definitionXMLTransfer)
    {
        // Centre updates forward directly to UpdateAsync.
        return UpdateAsync(centre, definitionXMLTransfer);
    }

    /// <summary>
    /// Updates an existing bank account cash box in the database.
    /// </summary>
    /// <param name="bankAccountCashBox">Input object representing model for modifying of the `CodeList` agenda `BankAccountCashBox` entity.</param>
    /// <param name="definitionXMLTransfer">Definition XML transfer object (e.g. Personal address book, %LearningNAUT% or Business address book)</param>
    /// <returns></returns>
    public Task<IImportPromise> UpdateBankAccountCashBoxAsync(BankAccountCashBox bankAccountCashBox, DefinitionXMLTransferRef definitionXMLTransfer)
    {
        // Bank account cash box updates forward directly to UpdateAsync.
        return UpdateAsync(bankAccountCashBox, definitionXMLTransfer);
    }

    /// <summary>
    /// Updates an existing parameter in the database.
    /// </summary>
    /// <param name="parameter">Input object representing model for modifying of the `CodeList` agenda `Parameter` entity.</param>
    /// <param name="definitionXMLTransfer">Definition XML transfer object (e.g. Personal address book, %LearningNAUT% or Business address book)</param>
    /// <returns></returns>
    public Task<IImportPromise> UpdateParameterAsync(Parameter parameter, DefinitionXMLTransferRef definitionXMLTransfer)
    {
        // Parameter updates forward directly to UpdateAsync.
        return UpdateAsync(parameter, definitionXMLTransfer);
    }

    /// <summary>
    /// Updates an existing job order in the database.
    /// </summary>
    /// <param name="jobOrder">Input object representing model for modifying of the `CodeList` agenda `JobOrder` entity.</param>
    /// <param name="definitionXMLTransfer">Definition XML transfer object (e.g. Personal address book, %LearningNAUT% or Business address book)</param>
    /// <returns></returns>
    public Task<IImportPromise> UpdateJobOrderAsync(JobOrder jobOrder, DefinitionXMLTransferRef definitionXMLTransfer)
    {
        // Job order updates forward directly to UpdateAsync.
        return UpdateAsync(jobOrder, definitionXMLTransfer);
    }

    /// <summary>
    /// Deletes an operation or data of an existing operation in the database.
    /// </summary>
    /// <param name="operation">Input object representing model for modifying of the `CodeList` agenda `Operation` entity.</param>
    /// <param name="definitionXMLTransferShortCut">Shortcut od the definition XML transfer object (e.g. `PA`: Personal address book, `LEARNINGNAUT`: %LearningNAUT% or `OA`: Business address book)</param>
    /// <returns></returns>
    public Task<IImportPromise> DeleteOperationAsync(Operation operation, string definitionXMLTransferShortCut)
    {
        // Deletes switch to a shortcut string, so a caller holding only a DefinitionXMLTransferRef
        // must supply the matching shortcut text itself.
        return DeleteAsync(operation, definitionXMLTransferShortCut);
    }

    /// <summary>
    /// Deletes a vat classification or data of an existing vat classification in the database.
    /// </summary>
    /// <param name="vatClassification">Input object representing model for modifying of the `CodeList` agenda `VatClassification` entity.</param>
    /// <param name="definitionXMLTransferShortCut">Shortcut od the definition XML transfer object (e.g. `PA`: Personal address book, `LEARNINGNAUT`: %LearningNAUT% or `OA`: Business address book)</param>
    /// <returns></returns>
    public Task<IImportPromise> DeleteVatClassificationAsync(VatClassification vatClassification, string definitionXMLTransferShortCut)
    {
        // VAT classification deletion uses the shortcut-string form of DeleteAsync.
        return DeleteAsync(vatClassification, definitionXMLTransferShortCut);
    }

    /// <summary>
    /// Deletes a vat accounting acc or data of an existing vat accounting acc in the database.
    /// </summary>
    /// <param name="vatAccountingAcc">Input object representing model for modifying of the `CodeList` agenda `VatAccountingAcc` entity.</param>
    /// <param name="definitionXMLTransferShortCut">Shortcut od the definition XML transfer object (e.g. `PA`: Personal address book, `LEARNINGNAUT`: %LearningNAUT% or `OA`: Business address book)</param>
    /// <returns></returns>
    public Task<IImportPromise> DeleteVatAccountingAccAsync(VatAccountingAcc vatAccountingAcc, string definitionXMLTransferShortCut)
    {
        // VatAccountingAcc deletion uses the shortcut-string form of DeleteAsync.
        return DeleteAsync(vatAccountingAcc, definitionXMLTransferShortCut);
    }

    /// <summary>
    /// Deletes a vat accounting tr or data of an existing vat accounting tr in the database.
    /// </summary>
    /// <param name="vatAccountingTr">Input object representing model for modifying of the `CodeList` agenda `VatAccountingTr` entity.</param>
    /// <param name="definitionXMLTransferShortCut">Shortcut od the definition XML transfer object (e.g. `PA`: Personal address book, `LEARNINGNAUT`: %LearningNAUT% or `OA`: Business address book)</param>
    /// <returns></returns>
    public Task<IImportPromise> DeleteVatAccountingTrAsync(VatAccountingTr vatAccountingTr, string definitionXMLTransferShortCut)
    {
        // VatAccountingTr deletion uses the shortcut-string form of DeleteAsync.
        return DeleteAsync(vatAccountingTr, definitionXMLTransferShortCut);
    }

    /// <summary>
    /// Deletes an account assignment acc or data of an existing account assignment acc in the database.
    /// </summary>
    /// <param name="accountAssignmentAcc">Input object representing model for modifying of the `CodeList` agenda `AccountAssignmentAcc` entity.</param>
    /// <param name="definitionXMLTransferShortCut">Shortcut od the definition XML transfer object (e.g. `PA`: Personal address book, `LEARNINGNAUT`: %LearningNAUT% or `OA`: Business address book)</param>
    /// <returns></returns>
    public Task<IImportPromise> DeleteAccountAssignmentAccAsync(AccountAssignmentAcc accountAssignmentAcc, string definitionXMLTransferShortCut)
    {
        // AccountAssignmentAcc deletion uses the shortcut-string form of DeleteAsync.
        return DeleteAsync(accountAssignmentAcc, definitionXMLTransferShortCut);
    }

    /// <summary>
    /// Deletes an account assignment tr or data of an existing account assignment tr in the database.
    /// </summary>
    /// <param name="accountAssignmentTr">Input object representing model for modifying of the `CodeList` agenda `AccountAssignmentTr` entity.</param>
    /// <param name="definitionXMLTransferShortCut">Shortcut od the definition XML transfer object (e.g. `PA`: Personal address book, `LEARNINGNAUT`: %LearningNAUT% or `OA`: Business address book)</param>
    /// <returns></returns>
    public Task<IImportPromise> DeleteAccountAssignmentTrAsync(AccountAssignmentTr accountAssignmentTr, string definitionXMLTransferShortCut)
    {
        // AccountAssignmentTr deletion uses the shortcut-string form of DeleteAsync.
        return DeleteAsync(accountAssignmentTr, definitionXMLTransferShortCut);
    }

    /// <summary>
    /// Deletes an account chart or data of an existing account chart in the database.
    /// </summary>
    /// <param name="accountChart">Input object representing model for modifying of the `CodeList` agenda `AccountChart` entity.</param>
    /// <param name="definitionXMLTransferShortCut">Shortcut od the definition XML transfer object (e.g. `PA`: Personal address book, `LEARNINGNAUT`: %LearningNAUT% or `OA`: Business address book)</param>
    /// <returns></returns>
    public Task<IImportPromise> DeleteAccountChartAsync(AccountChart accountChart, string definitionXMLTransferShortCut)
    {
        // Account chart deletion uses the shortcut-string form of DeleteAsync.
        return DeleteAsync(accountChart, definitionXMLTransferShortCut);
    }

    /// <summary>
    /// Deletes an account movement or data of an existing account movement in the database.
    /// </summary>
    /// <param name="accountMovement">Input object representing model for modifying of the `CodeList` agenda `AccountMovement` entity.</param>
    /// <param name="definitionXMLTransferShortCut">Shortcut od the definition XML transfer object (e.g. `PA`: Personal address book, `LEARNINGNAUT`: %LearningNAUT% or `OA`: Business address book)</param>
    /// <returns></returns>
    public Task<IImportPromise> DeleteAccountMovementAsync(AccountMovement accountMovement, string definitionXMLTransferShortCut)
    {
        // Account movement deletion uses the shortcut-string form of DeleteAsync.
        return DeleteAsync(accountMovement, definitionXMLTransferShortCut);
    }

    /// <summary>
    /// Deletes a centre or data of an existing cente in the database.
    /// </summary>
    /// <param name="centre">Input object representing model for modifying of the `CodeList` agenda `Centre` entity.</param>
    /// <param name="definitionXMLTransferShortCut">Shortcut od the definition XML transfer object (e.g. `PA`: Personal address book, `LEARNINGNAUT`: %LearningNAUT% or `OA`: Business address book)</param>
    /// <returns></returns>
    public Task<IImportPromise> DeleteCentreAsync(Centre centre, string definitionXMLTransferShortCut)
    {
        // Centre deletion uses the shortcut-string form of DeleteAsync.
        return DeleteAsync(centre, definitionXMLTransferShortCut);
    }

    /// <summary>
    /// Deletes a bank account cash box or data of an existing bank account cash box in the database.
    /// </summary>
    /// <param name="bankAccountCashBox">Input object representing model for modifying of the `CodeList` agenda `BankAccountCashBox` entity.</param>
    /// <param name="definitionXMLTransferShortCut">Shortcut od the definition XML transfer object (e.g. `PA`: Personal address book, `LEARNINGNAUT`: %LearningNAUT% or `OA`: Business address book)</param>
    /// <returns></returns>
    public Task<IImportPromise> DeleteBankAccountCashBoxAsync(BankAccountCashBox bankAccountCashBox, string definitionXMLTransferShortCut)
    {
        // Bank account cash box deletion uses the shortcut-string form of DeleteAsync.
        return DeleteAsync(bankAccountCashBox, definitionXMLTransferShortCut);
    }

    /// <summary>
    /// Deletes a parameter or data of an existing parameter in the database.
    /// </summary>
    /// <param name="parameter">Input object representing model for modifying of the `CodeList` agenda `Parameter` entity.</param>
    /// <param name="definitionXMLTransferShortCut">Shortcut od the definition XML transfer object (e.g. `PA`: Personal address book, `LEARNINGNAUT`: %LearningNAUT% or `OA`: Business address book)</param>
    /// <returns></returns>
    public Task<IImportPromise> DeleteParameterAsync(Parameter parameter, string definitionXMLTransferShortCut)
    {
        // Parameter deletion uses the shortcut-string form of DeleteAsync.
        return DeleteAsync(parameter, definitionXMLTransferShortCut);
    }

    /// <summary>
    /// Deletes a job order or data of an existing job order in the database.
    /// </summary>
    /// <param name="jobOrder">Input object representing model for modifying of the `CodeList` agenda `JobOrder` entity.</param>
    /// <param name="definitionXMLTransferShortCut">Shortcut od the definition XML transfer object (e.g. `PA`: Personal address book, `LEARNINGNAUT`: %LearningNAUT% or `OA`: Business address book)</param>
    /// <returns></returns>
    public Task<IImportPromise> DeleteJobOrderAsync(JobOrder jobOrder, string definitionXMLTransferShortCut)
    {
        // Job order deletion uses the shortcut-string form of DeleteAsync.
        return DeleteAsync(jobOrder, definitionXMLTransferShortCut);
    }
}
