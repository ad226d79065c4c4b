/*
 * Converts between ImportDocument objects and MonS3 API records of five columns. Map with a select
 * result fills a new ImportDocument through MapColumns. Map with an entity writes the same five
 * columns into a MonS3APIDataValueList. The column names must match between the two methods for a
 * record to round-trip.
 */
using MonS3API;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Models.Api;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Api
{
    public class ImportDocumentMapper : IModelMapper<ImportDocument>
    {
        /// <summary>
        /// Throws ArgumentNullException for a null selectResult or columnNames before any column is
        /// read.
        /// </summary>
        public ImportDocument Map(MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
        {
            if (selectResult == null)
                throw new ArgumentNullException(nameof(selectResult));

            if (columnNames == null)
                throw new ArgumentNullException(nameof(columnNames));

            var entity = new ImportDocument();

            return MapColumns(entity, selectResult);
        }

        public MonS3APIDataValueList Map(ImportDocument entity)
        {
            if (entity == null)
                throw new ArgumentNullException(nameof(entity));

            var dataValueList = new MonS3APIDataValueList();

            dataValueList.AddValue("ID_ImportDocument", entity.Id.ConvertToApiValue());
            dataValueList.AddValue("FL_ImportData", entity.ImportData_Fk.ConvertToApiValue());
            dataValueList.AddValue("GUID", entity.Guid.ConvertToApiValue());
            dataValueList.AddValue("Name", entity.Name.ConvertToApiValue());
            dataValueList.AddValue("DataContent", entity.DataContent.ConvertToApiValue());

            return dataValueList;
        }

        private ImportDocument MapColumns(ImportDocument entity, MonS3APIDataSelectResult selectResult)
        {
            if (entity == null)
                throw new ArgumentNullException(nameof(entity));

            entity.Id = selectResult.GetColByName("ID_ImportDocument").AsInt;
            // FL_ImportData is read as int, the same type ImportDataMapper uses when it reads
            // ID_ImportData.
            entity.ImportData_Fk = selectResult.GetColByName("FL_ImportData").AsInt;
            // Guid.Parse makes the whole read fail with FormatException if GUID does not hold GUID
            // text, and with ArgumentNullException if it yields null.
            entity.Guid = Guid.Parse(selectResult.GetColByName("GUID").AsString);
            entity.Name = selectResult.GetColByName("Name").AsString;
            entity.DataContent = selectResult.GetColByName("DataContent").AsData;

            return entity;
        }
    }
}
