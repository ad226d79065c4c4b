/*
 * Converts between ShippingAdd objects and MonS3 API records with the columns Typ, Zkrat, Popis,
 * Poznamka and PreprID. Map with a select result fills a new ShippingAdd through MapColumns. Map
 * with an entity writes the same five columns into a MonS3APIDataValueList.
 */
using MonS3API;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Models.Main.CodeList;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Main.CodeList
{
    public class ShippingAddMapper : IModelMapper<ShippingAdd>
    {
        public ShippingAdd Map(MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
        {
            if (selectResult == null)
                throw new ArgumentNullException(nameof(selectResult));

            if (columnNames == null)
                throw new ArgumentNullException(nameof(columnNames));

            var entity = new ShippingAdd();

            return MapColumns(entity, selectResult);
        }

        /// <summary>
        /// Throws ArgumentNullException for a null entity; otherwise returns five values, added in
        /// the order Typ, Zkrat, Popis, Poznamka, PreprID.
        /// </summary>
        public MonS3APIDataValueList Map(ShippingAdd entity)
        {
            if (entity == null)
                throw new ArgumentNullException(nameof(entity));

            var dataValueList = new MonS3APIDataValueList();

            dataValueList.AddValue("Typ", entity.Type.ConvertToApiValue());
            dataValueList.AddValue("Zkrat", entity.ShortCut.ConvertToApiValue());
            // Name is stored in Popis, and MapColumns uses the same pairing.
            dataValueList.AddValue("Popis", entity.Name.ConvertToApiValue());
            dataValueList.AddValue("Poznamka", entity.Note.ConvertToApiValue());
            dataValueList.AddValue("PreprID", entity.ShippingId.ConvertToApiValue());

            return dataValueList;
        }

        private ShippingAdd MapColumns(ShippingAdd entity, MonS3APIDataSelectResult selectResult)
        {
            if (entity == null)
                throw new ArgumentNullException(nameof(entity));

            entity.Type = selectResult.GetColByName("Typ").AsInt;
            entity.ShortCut = selectResult.GetColByName("Zkrat").AsString;
            entity.Name = selectResult.GetColByName("Popis").AsString;
            entity.Note = selectResult.GetColByName("Poznamka").AsString;
            // PreprID is read as int; ShippingTypeMapper maps the same four columns Zkrat, Popis,
            // Poznamka and PreprID, and this mapper adds Typ to them.
            entity.ShippingId = selectResult.GetColByName("PreprID").AsInt;

            return entity;
        }
    }
}
