/*
 * Write contract for articles: create and update pass a DefinitionXMLTransferRef, delete passes
 * only a definition shortcut string, and each returns a Task<IImportPromise>.
 */
using Sollaren.S3Api.Data.Abstraction;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;
using Sollaren.S3Api.Data.InputModels.Agenda.Product;

namespace Sollaren.S3Api.Data.Modifiers.Agenda;

public interface IProductModifier
{
    Task<IImportPromise> CreateArticleAsync(Article article, DefinitionXMLTransferRef definitionXMLTransfer);
    Task<IImportPromise> UpdateArticleAsync(Article article, DefinitionXMLTransferRef definitionXMLTransfer); 
    Task<IImportPromise> DeleteArticleAsync(Article article, string definitionXMLTransferShortCut);
}
