using Sollaren.S3Api.Data.Abstraction;
using Sollaren.S3Api.Data.Interfaces;
using Sollaren.S3Api.Data.InputModels.Agenda.AddressBook;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;

using Sollaren.S3Api.Data.Validators;
using FluentValidation;
using IValidatorFactory = Sollaren.S3Api.Data.Interfaces.IValidatorFactory;

namespace Sollaren.S3Api.Data.Modifiers;

/// <summary>
/// Address-book company operations. Only creation validates its input before handing it to the base
/// import methods.
/// </summary>
public class CompanyModifier : BaseModifier, ICompanyModifier
{
    private readonly IValidatorFactory _validatorFactory;

    public CompanyModifier(
        IValidatorFactory validatorFactory,
        IXmlImportResolver xmlImportResolver
    ) : base(xmlImportResolver)
    {
        _validatorFactory = validatorFactory ?? throw new ArgumentNullException(nameof(validatorFactory));
    }

    /// <summary>
    /// Creates a new company or updates data of an existing company in the database.
    /// </summary>
    /// <param name="company">Input object representing model for modifying of the `AddressBook` agenda `Company` entity.</param>
    /// <param name="definitionXMLTransfer">Definition XML transfer object (e.g. Personal address book, %LearningNAUT% or Business address book)</param>
    /// <param name="supressWarning">Ignore warnings (default: false)</param>
    /// <returns>Import object representing an XML element of the company imported or an error that occured during the import. Imported entries are identified by `ClientGUID`.</returns>
    public async Task<IImportPromise> CreateCompanyAsync(Company company, DefinitionXMLTransferRef definitionXMLTransfer, bool supressWarning = false)
    {
        // The validator comes from the factory for this particular company instance, not from a
        // field, so each call may get a different validator.
        var catreogyValidator = _validatorFactory.CreateValidatorFor<Company>(company);

        // The warning flag travels in RootContextData under the key "SupressWarning". Any rule
        // that reads it must use exactly this spelling, including the single "p".
        var context = new ValidationContext<Company>(company)
        {
            RootContextData = 
            { 
                { "SupressWarning", supressWarning }
            }
        };

        // Validation runs before any import is attempted, so an invalid company never reaches
        // CreateAsync.
        var validationResult = await catreogyValidator.ValidateAsync(context);

        // Only errors gathered in validationResult decide this branch. Whether warnings count
        // toward IsValid depends on the rules and the flag passed above.
        if (!validationResult.IsValid)
        {
            // This throws FluentValidation's ValidationException carrying every error found, not
            // just the first one.
            throw new ValidationException(validationResult.Errors);
        }

        // CreateAsync is reached only after validation passes. Its result is awaited here because
        // this method is async, unlike the other members that return the base task directly.
        return await CreateAsync(company, definitionXMLTransfer);
    }

    /// <summary>
    /// Updates an existing company in the database.
    /// </summary>
    /// <param name="company">Input object representing model for modifying of the `AddressBook` agenda `Company` entity.</param>
    /// <param name="definitionXMLTransfer">Definition XML transfer object (e.g. Personal address book, %LearningNAUT% or Business address book)</param>
    /// <returns></returns>
    public Task<IImportPromise> UpdateCompanyAsync(Company company, DefinitionXMLTransferRef definitionXMLTransfer)
    {
        // Updates skip the validation that CreateCompanyAsync performs, so a company can be
        // updated with data that creation would reject.
        return UpdateAsync(company, definitionXMLTransfer);
    }

    /// <summary>
    /// Deletes a company or data of an existing company in the database.
    /// </summary>
    /// <param name="company">Input object representing model for modifying of the `AddressBook` agenda `Company` entity.</param>
    /// <param name="definitionXMLTransferShortCut">Shortcut od the definition XML transfer object (e.g. `PA`: Personal address book, `LEARNINGNAUT`: %LearningNAUT% or `OA`: Business address book)</param>
    /// <returns></returns>
    public Task<IImportPromise> DeleteCompanyAsync(Company company, string definitionXMLTransferShortCut)
    {
        // Deletion takes the shortcut string instead of a DefinitionXMLTransferRef, and no
        // validation is run.
        return DeleteAsync(company, definitionXMLTransferShortCut);
    }
}
