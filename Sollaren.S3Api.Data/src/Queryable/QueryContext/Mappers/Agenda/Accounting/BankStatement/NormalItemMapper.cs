/*
 * Maps the ordinary line items of a bank statement between MonS3API rows and the NormalItem model.
 * Map(selectResult, columnNames) checks its arguments and fills a new NormalItem through
 * MapColumns. Map(entity) writes each property under its column name after ConvertToApiValue. Both
 * directions list the same nineteen columns, so any change must be made in both methods.
 */
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Models.Agenda.Accounting.BankStatement;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Agenda.Accounting.BankStatement
{
    public class NormalItemMapper : IModelMapper<NormalItem>
    {
        /// <summary>
        /// A null in either argument throws ArgumentNullException, and each call returns a newly
        /// created item.
        /// </summary>
        public NormalItem Map(MonS3API.MonS3APIDataSelectResult selectResult,
            IEnumerable<string> columnNames)
        {
            if (selectResult == null) throw new ArgumentNullException(nameof(selectResult));
            if(columnNames == null) throw new ArgumentNullException(nameof(columnNames));

            var entity = new NormalItem();
            return MapColumns(entity, selectResult);
        }

        /// <summary>
        /// Builds a fresh value list for one item, adding every property unconditionally. An item
        /// has a single VAT rate in "SazbaDPH" rather than the numbered slots of the statement.
        /// </summary>
        public MonS3API.MonS3APIDataValueList Map(Models.Agenda.Accounting.BankStatement.NormalItem entity)
        {
            if (entity == null) throw new ArgumentNullException(nameof(entity));

            var row = new MonS3API.MonS3APIDataValueList();
            row.AddValue("CisloPoloz", entity.Id.ConvertToApiValue());
            row.AddValue("Year", entity.Year.ConvertToApiValue());
            // BankStatement_FK is an int written under "CISLO", while the item's own number is
            // written under "CisloPoloz" above.
            row.AddValue("CISLO", entity.BankStatement_FK.ConvertToApiValue());
            row.AddValue("Poradi", entity.Sequence.ConvertToApiValue());
            row.AddValue("Popis", entity.Description.ConvertToApiValue());
            // UnitPriceHc goes to "Cena" and UnitPrice to "Valuty". Both are decimals, and neither
            // is computed from the other here.
            row.AddValue("Cena", entity.UnitPriceHc.ConvertToApiValue());
            row.AddValue("Valuty", entity.UnitPrice.ConvertToApiValue());
            row.AddValue("CenaTyp", entity.PriceType.ConvertToApiValue());
            row.AddValue("SazbaDPH", entity.VatRate.ConvertToApiValue());
            row.AddValue("TextMJ", entity.AmountUnit.ConvertToApiValue());
            row.AddValue("PocetMJ", entity.Amount.ConvertToApiValue());
            row.AddValue("PrKont", entity.AccountAssignment_Fk.ConvertToApiValue());
            row.AddValue("Cleneni", entity.VatClassification_Fk.ConvertToApiValue());
            row.AddValue("Stred", entity.Centre_Fk.ConvertToApiValue());
            row.AddValue("Zakazka", entity.JobOrder_Fk.ConvertToApiValue());
            row.AddValue("Cinnost", entity.Operation_Fk.ConvertToApiValue());
            row.AddValue("Poznamka", entity.Note.ConvertToApiValue());
            row.AddValue("PredmPln", entity.ReverseChargeCode_Fk.ConvertToApiValue());
            row.AddValue("RozsahRPDP", entity.ReverseChargeRange.ConvertToApiValue());
            return row;
        }

        /// <summary>
        /// Reads each column with the accessor that matches the property type. PriceType is an int
        /// from "CenaTyp" and Amount is a decimal from "PocetMJ", so fractional quantities survive
        /// the round trip. The selectResult null check lives in Map.
        /// </summary>
        private NormalItem MapColumns(NormalItem entity, MonS3API.MonS3APIDataSelectResult selectResult)
        {
            if (entity == null) throw new ArgumentNullException(nameof(entity));
            entity.Id = selectResult.GetColByName("CisloPoloz").AsInt;
            entity.Year = selectResult.GetColByName("Year").AsInt;
            entity.BankStatement_FK = selectResult.GetColByName("CISLO").AsInt;
            entity.Sequence = selectResult.GetColByName("Poradi").AsInt;
            entity.Description = selectResult.GetColByName("Popis").AsString;
            entity.UnitPriceHc = selectResult.GetColByName("Cena").AsDecimal;
            entity.UnitPrice = selectResult.GetColByName("Valuty").AsDecimal;
            entity.PriceType = selectResult.GetColByName("CenaTyp").AsInt;
            entity.VatRate = selectResult.GetColByName("SazbaDPH").AsDecimal;
            entity.AmountUnit = selectResult.GetColByName("TextMJ").AsString;
            entity.Amount = selectResult.GetColByName("PocetMJ").AsDecimal;
            entity.AccountAssignment_Fk = selectResult.GetColByName("PrKont").AsString;
            entity.VatClassification_Fk = selectResult.GetColByName("Cleneni").AsString;
            entity.Centre_Fk = selectResult.GetColByName("Stred").AsString;
            entity.JobOrder_Fk = selectResult.GetColByName("Zakazka").AsString;
            entity.Operation_Fk = selectResult.GetColByName("Cinnost").AsString;
            entity.Note = selectResult.GetColByName("Poznamka").AsString;
            entity.ReverseChargeCode_Fk = selectResult.GetColByName("PredmPln").AsString;
            // ReverseChargeRange is read as a decimal from "RozsahRPDP", while its code,
            // ReverseChargeCode_Fk, is a string from "PredmPln".
            entity.ReverseChargeRange = selectResult.GetColByName("RozsahRPDP").AsDecimal;
            return entity;
        }
    }
}
