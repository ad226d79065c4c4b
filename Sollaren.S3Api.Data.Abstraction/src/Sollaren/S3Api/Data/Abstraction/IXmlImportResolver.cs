/*
 * Creates, updates or deletes an entity through a named XML transfer definition, optionally for a
 * given year, returning an import promise asynchronously.
 */
using System.Threading.Tasks;

namespace Sollaren.S3Api.Data.Abstraction
{
    public interface IXmlImportResolver
    {
        Task<IImportPromise> CreateAsync<T>(T entity, string definitionXMLTransferShortCut, int? year);
        Task<IImportPromise> UpdateAsync<T>(T entity, string definitionXMLTransferShortCut, int? year);
        Task<IImportPromise> DeleteAsync<T>(T entity, string definitionXMLTransferShortCut, int? year);
    }
}
