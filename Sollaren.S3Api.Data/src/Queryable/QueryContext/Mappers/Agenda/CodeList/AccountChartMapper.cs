/*
 * Translates AccountChart entities to and from MonS3API row data. Reading enters at the Map
 * overload that takes a select result: it creates an empty entity and lets MapColumns fill it from
 * 23 columns fetched by name. Writing enters at the Map overload that takes an entity and emits a
 * value list under the same 23 names, with each value passed through ConvertToApiValue. The mapper
 * keeps no state between calls, and the two methods agree only through the repeated column-name
 * strings.
 */
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Models.Agenda.CodeList;
using System.Collections.Generic;
using System;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Agenda.CodeList
{
    public class AccountChartMapper : IModelMapper<AccountChart>
    {
        /// <summary>
        /// Checks both arguments for null, then delegates the whole row copy to MapColumns. The
        /// returned entity is the freshly created instance, not a shared one.
        /// </summary>
        public AccountChart Map(MonS3API.MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
        {
            if (selectResult == null) throw new ArgumentNullException(nameof(selectResult));

            if (columnNames == null) throw new ArgumentNullException(nameof(columnNames));

            var result = new AccountChart();

            return MapColumns(result, selectResult);
        }

        /// <summary>
        /// Produces one entry for each of the 23 properties, in a fixed order. A null entity throws
        /// ArgumentNullException before the list is created.
        /// </summary>
        public MonS3API.MonS3APIDataValueList Map(AccountChart entity)
        {
            if (entity == null) throw new ArgumentNullException(nameof(entity));

            var result = new MonS3API.MonS3APIDataValueList();

            result.AddValue("Year", entity.Year.ConvertToApiValue());
            result.AddValue("Ucet", entity.Account.ConvertToApiValue());
            result.AddValue("Nazev", entity.Name.ConvertToApiValue());
            result.AddValue("Radek", entity.RowFullStatement.ConvertToApiValue());
            result.AddValue("UcPrev", entity.TransferAccount.ConvertToApiValue());
            result.AddValue("Pozn", entity.Note.ConvertToApiValue());
            result.AddValue("RadekZkr", entity.RowSummaryStatement.ConvertToApiValue());
            result.AddValue("DruhUctu", entity.Type.ConvertToApiValue());
            result.AddValue("UcetTyp", entity.Subtype1.ConvertToApiValue());
            result.AddValue("UcetPodTyp", entity.Subtype2.ConvertToApiValue());
            // "Vnitro", "Technicky", "Opravky" and "PrevodKZ" map to bool properties and are read
            // back with AsBool, so those properties must stay bool for a round trip to work.
            result.AddValue("Vnitro", entity.IsInternalAccount.ConvertToApiValue());
            result.AddValue("Technicky", entity.IsTechnicalAccount.ConvertToApiValue());
            result.AddValue("Opravky", entity.IsAllowanceAccount.ConvertToApiValue());
            result.AddValue("DruhCin", entity.OperationType.ConvertToApiValue());
            result.AddValue("PrevodKZ", entity.IsOffBalanceTransfer.ConvertToApiValue());
            result.AddValue("DatPor", entity.LastChangeDate.ConvertToApiValue());
            result.AddValue("TimPor", entity.LastChangeTime.ConvertToApiValue());
            // Three language slots follow, each pairing a "Jazyk_n" column with a "Nazev_n"
            // column. Slot n maps to LanguageN and LanguageN_Description.
            result.AddValue("Jazyk_1", entity.Language1.ConvertToApiValue());
            result.AddValue("Nazev_1", entity.Language1_Description.ConvertToApiValue());
            result.AddValue("Jazyk_2", entity.Language2.ConvertToApiValue());
            result.AddValue("Nazev_2", entity.Language2_Description.ConvertToApiValue());
            result.AddValue("Jazyk_3", entity.Language3.ConvertToApiValue());
            result.AddValue("Nazev_3", entity.Language3_Description.ConvertToApiValue());

            return result;
        }

        private AccountChart MapColumns(AccountChart entity, MonS3API.MonS3APIDataSelectResult selectResult)
        {
            if (entity == null) throw new ArgumentNullException(nameof(entity));

            entity.Year = selectResult.GetColByName("Year").AsInt;
            entity.Account = selectResult.GetColByName("Ucet").AsString;
            entity.Name = selectResult.GetColByName("Nazev").AsString;
            // Statement row numbers and the type fields are numeric and read with AsInt. For
            // example, a row holding 12 in "Radek" gives RowFullStatement 12, and writing sends 12
            // back under the same name.
            entity.RowFullStatement = selectResult.GetColByName("Radek").AsInt;
            entity.TransferAccount = selectResult.GetColByName("UcPrev").AsString;
            entity.Note = selectResult.GetColByName("Pozn").AsString;
            entity.RowSummaryStatement = selectResult.GetColByName("RadekZkr").AsInt;
            entity.Type = selectResult.GetColByName("DruhUctu").AsInt;
            entity.Subtype1 = selectResult.GetColByName("UcetTyp").AsInt;
            entity.Subtype2 = selectResult.GetColByName("UcetPodTyp").AsInt;
            entity.IsInternalAccount = selectResult.GetColByName("Vnitro").AsBool;
            entity.IsTechnicalAccount = selectResult.GetColByName("Technicky").AsBool;
            entity.IsAllowanceAccount = selectResult.GetColByName("Opravky").AsBool;
            entity.OperationType = selectResult.GetColByName("DruhCin").AsInt;
            entity.IsOffBalanceTransfer = selectResult.GetColByName("PrevodKZ").AsBool;
            entity.LastChangeDate = selectResult.GetColByName("DatPor").AsDateTime;
            entity.LastChangeTime = selectResult.GetColByName("TimPor").AsTime;
            entity.Language1 = selectResult.GetColByName("Jazyk_1").AsString;
            entity.Language1_Description = selectResult.GetColByName("Nazev_1").AsString;
            entity.Language2 = selectResult.GetColByName("Jazyk_2").AsString;
            entity.Language2_Description = selectResult.GetColByName("Nazev_2").AsString;
            entity.Language3 = selectResult.GetColByName("Jazyk_3").AsString;
            entity.Language3_Description = selectResult.GetColByName("Nazev_3").AsString;

            return entity;
        }
    }
}
