/*
 * Converts between ShippingType objects and MonS3 API records with the columns Zkrat, Popis,
 * Poznamka and PreprID. Map with a select result fills a new ShippingType through MapColumns. Map
 * with an entity writes the same four columns into a MonS3APIDataValueList.
 */
using MonS3API;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Models.Main.CodeList;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Main.CodeList
{
    public class ShippingTypeMapper : IModelMapper<ShippingType>
    {
        public ShippingType Map(MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
        {
            if (selectResult == null)
                throw new ArgumentNullException(nameof(selectResult));

            if (columnNames == null)
                throw new ArgumentNullException(nameof(columnNames));

            var entity = new ShippingType();

            return MapColumns(entity, selectResult);
        }

        /// <summary>
        /// Throws ArgumentNullException for a null entity; unlike ShippingAddMapper it writes no
        /// Typ column, so a ShippingType carries no type value.
        /// </summary>
        public MonS3APIDataValueList Map(ShippingType entity)
        {
            if (entity == null)
                throw new ArgumentNullException(nameof(entity));

            var dataValueList = new MonS3APIDataValueList();

            dataValueList.AddValue("Zkrat", entity.ShortCut.ConvertToApiValue());
            dataValueList.AddValue("Popis", entity.Name.ConvertToApiValue());
            dataValueList.AddValue("Poznamka", entity.Note.ConvertToApiValue());
            dataValueList.AddValue("PreprID", entity.ShippingId.ConvertToApiValue());

            return dataValueList;
        }

        private ShippingType MapColumns(ShippingType entity, MonS3APIDataSelectResult selectResult)
        {
            if (entity == null)
                throw new ArgumentNullException(nameof(entity));

            entity.ShortCut = selectResult.GetColByName("Zkrat").AsString;
            entity.Name = selectResult.GetColByName("Popis").AsString;
            entity.Note = selectResult.GetColByName("Poznamka").AsString;
            // PreprID is the only int column; the other three are read as strings.
            entity.ShippingId = selectResult.GetColByName("PreprID").AsInt;

            return entity;
        }
    }
}
