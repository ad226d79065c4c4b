/*
 * Converts between Shipping objects and MonS3 API records with the columns ID, Zkrat, Nazev,
 * Poznamka, KodOdesil and CisloAdr. Map with a select result creates a Shipping and fills it
 * through MapColumns. Map with an entity writes the same six columns into a MonS3APIDataValueList,
 * so a column renamed in one method must be renamed in the other.
 */
using MonS3API;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Models.Main.CodeList;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Main.CodeList
{
    public class ShippingMapper : IModelMapper<Shipping>
    {
        /// <summary>
        /// Throws ArgumentNullException for a null selectResult or columnNames; otherwise returns a
        /// new Shipping.
        /// </summary>
        public Shipping Map(MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
        {
            if (selectResult == null)
                throw new ArgumentNullException(nameof(selectResult));

            if (columnNames == null)
                throw new ArgumentNullException(nameof(columnNames));

            var entity = new Shipping();

            return MapColumns(entity, selectResult);
        }

        public MonS3APIDataValueList Map(Shipping entity)
        {
            if (entity == null)
                throw new ArgumentNullException(nameof(entity));

            var dataValueList = new MonS3APIDataValueList();

            dataValueList.AddValue("ID", entity.Id.ConvertToApiValue());
            dataValueList.AddValue("Zkrat", entity.ShortCut.ConvertToApiValue());
            // Name is written to Nazev here, whereas the ShippingAdd and ShippingType mappers
            // store their Name in Popis.
            dataValueList.AddValue("Nazev", entity.Name.ConvertToApiValue());
            dataValueList.AddValue("Poznamka", entity.Note.ConvertToApiValue());
            dataValueList.AddValue("KodOdesil", entity.ShippingCode.ConvertToApiValue());
            dataValueList.AddValue("CisloAdr", entity.CisloAdr.ConvertToApiValue());

            return dataValueList;
        }

        private Shipping MapColumns(Shipping entity, MonS3APIDataSelectResult selectResult)
        {
            if (entity == null)
                throw new ArgumentNullException(nameof(entity));

            entity.Id = selectResult.GetColByName("ID").AsInt;
            entity.ShortCut = selectResult.GetColByName("Zkrat").AsString;
            entity.Name = selectResult.GetColByName("Nazev").AsString;
            entity.Note = selectResult.GetColByName("Poznamka").AsString;
            entity.ShippingCode = selectResult.GetColByName("KodOdesil").AsString;
            // CisloAdr uses its column name as the property name and is read as int.
            entity.CisloAdr = selectResult.GetColByName("CisloAdr").AsInt;

            return entity;
        }
    }
}
