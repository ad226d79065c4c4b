/*
 * Provides create, update and delete for articles by forwarding each call to the BaseModifier
 * helper of the same name. That helper works with the IXmlImportResolver passed to the
 * constructor.
 */
using Microsoft.Extensions.Options;
using Sollaren.S3Api.Data.Abstraction;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;
using Sollaren.S3Api.Data.InputModels.Agenda.Product;
using System.Threading.Tasks;

namespace Sollaren.S3Api.Data.Modifiers.Agenda
{
    public class ProductModifier(IXmlImportResolver xmlImportResolver) : BaseModifier(xmlImportResolver), IProductModifier
    {
        public Task<IImportPromise> CreateArticleAsync(Article article, DefinitionXMLTransferRef definitionXMLTransfer)
        {
            return CreateAsync(article, definitionXMLTransfer);
        }

        public Task<IImportPromise> UpdateArticleAsync(Article article, DefinitionXMLTransferRef definitionXMLTransfer)
        {
            return UpdateAsync(article, definitionXMLTransfer);
        }

        /// <summary>
        /// As with orders, delete takes a shortcut string rather than a DefinitionXMLTransferRef
        /// and forwards no year.
        /// </summary>
        public Task<IImportPromise> DeleteArticleAsync(Article article, string definitionXMLTransferShortCut)
        {
            return DeleteAsync(article, definitionXMLTransferShortCut);
        }
    }
}
