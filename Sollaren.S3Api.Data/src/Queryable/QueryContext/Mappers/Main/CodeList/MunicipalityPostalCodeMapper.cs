/*
 * Converts between MunicipalityPostalCode objects and MonS3 API records of nine columns. Map with
 * a select result fills a new MunicipalityPostalCode through MapColumns. Map with an entity writes
 * the same nine columns into a MonS3APIDataValueList. No id column is mapped; the entity carries
 * only the place, postal, region, GPS and Typ values read from the row.
 */
using MonS3API;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Models.Main.CodeList;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Main.CodeList
{
    public class MunicipalityPostalCodeMapper : IModelMapper<MunicipalityPostalCode>
    {
        /// <summary>
        /// Throws ArgumentNullException for a null selectResult or columnNames before reading any
        /// column.
        /// </summary>
        public MunicipalityPostalCode Map(MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
        {
            if (selectResult == null)
                throw new ArgumentNullException(nameof(selectResult));

            if (columnNames == null)
                throw new ArgumentNullException(nameof(columnNames));

            var entity = new MunicipalityPostalCode();

            return MapColumns(entity, selectResult);
        }

        public MonS3APIDataValueList Map(MunicipalityPostalCode entity)
        {
            if (entity == null)
                throw new ArgumentNullException(nameof(entity));

            var dataValueList = new MonS3APIDataValueList();

            dataValueList.AddValue("Misto", entity.Municipality.ConvertToApiValue());
            dataValueList.AddValue("PSC", entity.PostalCode.ConvertToApiValue());
            dataValueList.AddValue("Posta", entity.Post.ConvertToApiValue());
            dataValueList.AddValue("TelPred", entity.PhonePrefix.ConvertToApiValue());
            dataValueList.AddValue("KodStatu", entity.CountryCode.ConvertToApiValue());
            dataValueList.AddValue("Oblast", entity.Region.ConvertToApiValue());
            dataValueList.AddValue("GPSSirka", entity.GpsLatitude.ConvertToApiValue());
            dataValueList.AddValue("GPSDelka", entity.GpsLongitude.ConvertToApiValue());
            dataValueList.AddValue("Typ", entity.Typ.ConvertToApiValue());

            return dataValueList;
        }

        private MunicipalityPostalCode MapColumns(MunicipalityPostalCode entity, MonS3APIDataSelectResult selectResult)
        {
            if (entity == null)
                throw new ArgumentNullException(nameof(entity));

            entity.Municipality = selectResult.GetColByName("Misto").AsString;
            // PSC and TelPred are read as strings, so a leading zero in them survives, where a
            // numeric read would drop it.
            entity.PostalCode = selectResult.GetColByName("PSC").AsString;
            entity.Post = selectResult.GetColByName("Posta").AsString;
            entity.PhonePrefix = selectResult.GetColByName("TelPred").AsString;
            entity.CountryCode = selectResult.GetColByName("KodStatu").AsString;
            entity.Region = selectResult.GetColByName("Oblast").AsString;
            // GPSSirka and GPSDelka are read with AsInt64, so the coordinates stay whole numbers;
            // a stored 50087 arrives as 50087, because no scaling to degrees happens in this
            // mapper.
            entity.GpsLatitude = selectResult.GetColByName("GPSSirka").AsInt64;
            entity.GpsLongitude = selectResult.GetColByName("GPSDelka").AsInt64;
            // Typ is read as int and written back under the same column name.
            entity.Typ = selectResult.GetColByName("Typ").AsInt;

            return entity;
        }
    }
}
