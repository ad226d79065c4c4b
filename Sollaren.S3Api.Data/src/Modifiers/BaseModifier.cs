/*
 * Gives derived modifiers create, update and delete calls that forward an entity to a shared
 * import resolver, which returns an IImportPromise task. Create and update take the short cut and
 * year from a DefinitionXMLTransferRef. Delete takes the short cut and an optional year directly.
 */
using System;
using System.Threading.Tasks;
using Sollaren.S3Api.Data.Abstraction;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;

namespace Sollaren.S3Api.Data.Modifiers
{
    public abstract class BaseModifier
    {
        private readonly IXmlImportResolver _xmlImportResolver;

        protected BaseModifier(IXmlImportResolver xmlImportResolver)
        {
            // A null resolver fails here, at construction, rather than on the first forwarded
            // call.
            _xmlImportResolver = xmlImportResolver ?? throw new ArgumentNullException(nameof(xmlImportResolver));
        }

        protected Task<IImportPromise> CreateAsync<T>(T entity, DefinitionXMLTransferRef definitionXMLTransfer)
        {
            return _xmlImportResolver.CreateAsync(entity, definitionXMLTransfer.ShortCut, definitionXMLTransfer.Year);
        }

        protected Task<IImportPromise> UpdateAsync<T>(T entity, DefinitionXMLTransferRef definitionXMLTransfer)
        {
            return _xmlImportResolver.UpdateAsync(entity, definitionXMLTransfer.ShortCut, definitionXMLTransfer.Year);
        }

        protected Task<IImportPromise> DeleteAsync<T>(T entity, string definitionXMLTransferShortCut, int? year = null)
        {
            return _xmlImportResolver.DeleteAsync(entity, definitionXMLTransferShortCut, year);
        }
    }
}
