using Sollaren.S3Api.Data.Abstraction;
using Sollaren.S3Api.Data.InputModels.Agenda.AddressBook;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;

namespace Sollaren.S3Api.Data.Modifiers;

public interface ICompanyModifier
{
    /// <summary>
    /// Creates a company through an XML transfer import; supressWarning defaults to false when not
    /// given.
    /// </summary>
    Task<IImportPromise> CreateCompanyAsync(Company company, DefinitionXMLTransferRef definitionXMLTransfer, 
        bool supressWarning = false);

    /// <summary>
    /// Updates compay with given shortcut. Only not null given values are updated.
    /// </summary>
    Task<IImportPromise> UpdateCompanyAsync(Company company, DefinitionXMLTransferRef definitionXMLTransfer);
    /// <summary>
    /// Delete takes only the transfer definition's shortcut, not a full reference, like every
    /// delete in these modifiers.
    /// </summary>
    Task<IImportPromise> DeleteCompanyAsync(Company company, string definitionXMLTransferShortCut);
}
