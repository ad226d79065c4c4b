/*
 * Converts between ExchangeRate objects and MonS3 API records of ten columns. Map with a select
 * result creates an ExchangeRate and fills it through MapColumns. Map with an entity writes the
 * same ten columns into a MonS3APIDataValueList. No id column is mapped, so an entity carries only
 * the bank, date, currency, country and rate values read from the row. Column names must stay the
 * same in both methods for a value to round-trip.
 */
using MonS3API;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Models.Main.CodeList;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Main.CodeList
{
    public class ExchangeRateMapper : IModelMapper<ExchangeRate>
    {
        public ExchangeRate Map(MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
        {
            if (selectResult == null)
                throw new ArgumentNullException(nameof(selectResult));

            if (columnNames == null)
                throw new ArgumentNullException(nameof(columnNames));

            var entity = new ExchangeRate();

            return MapColumns(entity, selectResult);
        }

        /// <summary>
        /// Throws ArgumentNullException for a null entity; otherwise returns one value for each of
        /// the ten columns that MapColumns reads.
        /// </summary>
        public MonS3APIDataValueList Map(ExchangeRate entity)
        {
            if (entity == null)
                throw new ArgumentNullException(nameof(entity));

            var dataValueList = new MonS3APIDataValueList();

            dataValueList.AddValue("Banka", entity.Bank_FK.ConvertToApiValue());
            dataValueList.AddValue("Datum", entity.Date.ConvertToApiValue());
            dataValueList.AddValue("Kod", entity.Currency_FK.ConvertToApiValue());
            dataValueList.AddValue("Zeme", entity.Country.ConvertToApiValue());
            dataValueList.AddValue("Mnozstvi", entity.ExchangeRateAmount.ConvertToApiValue());
            dataValueList.AddValue("NBStred", entity.ForeignExchangeAverage.ConvertToApiValue());
            dataValueList.AddValue("DevizyNaku", entity.ForeignExchangePurchase.ConvertToApiValue());
            dataValueList.AddValue("DevizyProd", entity.ForeignExchangeSale.ConvertToApiValue());
            dataValueList.AddValue("ValutyNaku", entity.CurrencyPurchase.ConvertToApiValue());
            dataValueList.AddValue("ValutyProd", entity.CurrencySale.ConvertToApiValue());

            return dataValueList;
        }

        private ExchangeRate MapColumns(ExchangeRate entity, MonS3APIDataSelectResult selectResult)
        {
            if (entity == null)
                throw new ArgumentNullException(nameof(entity));

            // Bank_FK and Currency_FK are read as strings, not ints, so they hold the raw Banka
            // and Kod text.
            entity.Bank_FK = selectResult.GetColByName("Banka").AsString;
            entity.Date = selectResult.GetColByName("Datum").AsDateTime;
            entity.Currency_FK = selectResult.GetColByName("Kod").AsString;
            entity.Country = selectResult.GetColByName("Zeme").AsString;
            // Mnozstvi is read as int, while the five rate columns after it are read with
            // AsDecimal.
            entity.ExchangeRateAmount = selectResult.GetColByName("Mnozstvi").AsInt;
            entity.ForeignExchangeAverage = selectResult.GetColByName("NBStred").AsDecimal;
            entity.ForeignExchangePurchase = selectResult.GetColByName("DevizyNaku").AsDecimal;
            entity.ForeignExchangeSale = selectResult.GetColByName("DevizyProd").AsDecimal;
            entity.CurrencyPurchase = selectResult.GetColByName("ValutyNaku").AsDecimal;
            entity.CurrencySale = selectResult.GetColByName("ValutyProd").AsDecimal;

            return entity;
        }
    }
}
