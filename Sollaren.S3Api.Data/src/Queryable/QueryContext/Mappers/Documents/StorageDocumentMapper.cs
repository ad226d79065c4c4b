/*
 * Converts between StorageDocument objects and MonS3 API records with the columns ID_Uloziste,
 * GUID and Obsah. Map with a select result fills a new StorageDocument through MapColumns. Map
 * with an entity writes the same three columns into a MonS3APIDataValueList.
 */
using MonS3API;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Models.Documents;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Documents
{
    public class StorageDocumentMapper : IModelMapper<StorageDocument>
    {
        public StorageDocument Map(MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
        {
            if (selectResult == null)
                throw new ArgumentNullException(nameof(selectResult));

            if (columnNames == null)
                throw new ArgumentNullException(nameof(columnNames));

            var entity = new StorageDocument();

            return MapColumns(entity, selectResult);
        }

        /// <summary>
        /// Throws ArgumentNullException for a null entity; otherwise the returned list holds
        /// exactly three values.
        /// </summary>
        public MonS3APIDataValueList Map(StorageDocument entity)
        {
            if (entity == null)
                throw new ArgumentNullException(nameof(entity));

            var dataValueList = new MonS3APIDataValueList();

            dataValueList.AddValue("ID_Uloziste", entity.Id.ConvertToApiValue());
            dataValueList.AddValue("GUID", entity.Guid.ConvertToApiValue());
            dataValueList.AddValue("Obsah", entity.Content.ConvertToApiValue());

            return dataValueList;
        }

        private StorageDocument MapColumns(StorageDocument entity, MonS3APIDataSelectResult selectResult)
        {
            if (entity == null)
                throw new ArgumentNullException(nameof(entity));

            entity.Id = selectResult.GetColByName("ID_Uloziste").AsInt;
            // GUID is kept as a string, so unlike the import mappers no parse happens and any text
            // in the column is accepted.
            entity.Guid = selectResult.GetColByName("GUID").AsString;
            // Obsah is read with AsData rather than AsString.
            entity.Content = selectResult.GetColByName("Obsah").AsData;

            return entity;
        }
    }
}
