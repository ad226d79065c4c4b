/*
 * Converts between Flag objects and MonS3 API records with the columns IDFlag, IDUser, Title and
 * Enabled. Map with a select result creates a Flag and fills it through MapColumns. Map with an
 * entity writes the same four columns into a MonS3APIDataValueList.
 */
using MonS3API;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Models.Main.CodeList;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Main.CodeList
{
    public class FlagMapper : IModelMapper<Flag>
    {
        /// <summary>
        /// Throws ArgumentNullException for a null selectResult or columnNames; otherwise returns a
        /// new Flag filled from selectResult.
        /// </summary>
        public Flag Map(MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
        {
            if (selectResult == null)
                throw new ArgumentNullException(nameof(selectResult));

            if (columnNames == null)
                throw new ArgumentNullException(nameof(columnNames));

            var entity = new Flag();

            return MapColumns(entity, selectResult);
        }

        public MonS3APIDataValueList Map(Flag entity)
        {
            if (entity == null)
                throw new ArgumentNullException(nameof(entity));

            var dataValueList = new MonS3APIDataValueList();

            dataValueList.AddValue("IDFlag", entity.Id.ConvertToApiValue());
            dataValueList.AddValue("IDUser", entity.UserId.ConvertToApiValue());
            dataValueList.AddValue("Title", entity.Title.ConvertToApiValue());
            dataValueList.AddValue("Enabled", entity.IsEnabled.ConvertToApiValue());

            return dataValueList;
        }

        private Flag MapColumns(Flag entity, MonS3APIDataSelectResult selectResult)
        {
            if (entity == null)
                throw new ArgumentNullException(nameof(entity));

            entity.Id = selectResult.GetColByName("IDFlag").AsInt;
            // UserId is read as int here, while ApiKeyMapper and ImportDataMapper read their
            // FL_PrisUziv user column as text.
            entity.UserId = selectResult.GetColByName("IDUser").AsInt;
            entity.Title = selectResult.GetColByName("Title").AsString;
            // Enabled is the only column in these mappers read with AsBool, and IsEnabled is
            // written back under the same name.
            entity.IsEnabled = selectResult.GetColByName("Enabled").AsBool;

            return entity;
        }
    }
}
