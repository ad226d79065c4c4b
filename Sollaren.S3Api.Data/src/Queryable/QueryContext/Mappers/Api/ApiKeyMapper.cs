/*
 * Converts between ApiKey objects and MonS3 API records in both directions. Reading goes through
 * Map with a select result, which creates an empty ApiKey and lets MapColumns copy six named
 * columns into it. Writing goes through Map with an entity, which builds a value list under the
 * same six column names. The names in both methods must stay in step, or a value written under one
 * name will not be read back.
 */
using MonS3API;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Models.Api;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Api
{
    public class ApiKeyMapper : IModelMapper<ApiKey>
    {
        /// <summary>
        /// Throws ArgumentNullException when either argument is null, checking selectResult first;
        /// otherwise returns a new ApiKey filled from selectResult.
        /// </summary>
        public ApiKey Map(MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
        {
            if (selectResult == null)
                throw new ArgumentNullException(nameof(selectResult));

            if (columnNames == null)
                throw new ArgumentNullException(nameof(columnNames));

            var entity = new ApiKey();

            return MapColumns(entity, selectResult);
        }

        public MonS3APIDataValueList Map(ApiKey entity)
        {
            if (entity == null)
                throw new ArgumentNullException(nameof(entity));

            var dataValueList = new MonS3APIDataValueList();

            dataValueList.AddValue("ID_KeyAPI", entity.Id.ConvertToApiValue());
            dataValueList.AddValue("LastChange", entity.LastChange.ConvertToApiValue());
            dataValueList.AddValue("Lock", entity.Lock.ConvertToApiValue());
            dataValueList.AddValue("FL_PrisUziv", entity.UserGuid.ConvertToApiValue());
            dataValueList.AddValue("ClientId", entity.ClientId.ConvertToApiValue());
            dataValueList.AddValue("ClientSecret", entity.ClientSecret.ConvertToApiValue());

            return dataValueList;
        }

        /// <summary>
        /// Reads each column by name with a typed accessor, so the accessor must match the property
        /// type: Id and Lock as int, LastChange as DateTime, the rest as strings.
        /// </summary>
        private ApiKey MapColumns(ApiKey entity, MonS3APIDataSelectResult selectResult)
        {
            if (entity == null)
                throw new ArgumentNullException(nameof(entity));

            entity.Id = selectResult.GetColByName("ID_KeyAPI").AsInt;
            entity.LastChange = selectResult.GetColByName("LastChange").AsDateTime;
            entity.Lock = selectResult.GetColByName("Lock").AsInt;
            // UserGuid stays a string here, unlike the import mappers that pass their GUID columns
            // through Guid.Parse.
            entity.UserGuid = selectResult.GetColByName("FL_PrisUziv").AsString;
            entity.ClientId = selectResult.GetColByName("ClientId").AsString;
            entity.ClientSecret = selectResult.GetColByName("ClientSecret").AsString;

            return entity;
        }
    }
}
