/*
 * Converts an AccountAssignmentAcc entity to and from MonS3API row data. Reading starts at the Map
 * overload that takes a select result. It creates a new entity and hands it to MapColumns, which
 * copies each column, looked up by its literal name, onto the matching property. Writing goes
 * through the other Map overload, which adds one value per property through ConvertToApiValue.
 * Both directions use the same eleven column names, so renaming a column on only one side breaks
 * the round trip for that property.
 */
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Models.Agenda.CodeList;
using System.Collections.Generic;
using System;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Agenda.CodeList
{
    public class AccountAssignmentAccMapper : IModelMapper<AccountAssignmentAcc>
    {
        /// <summary>
        /// Throws ArgumentNullException if either argument is null, before any column is read. Each
        /// call returns a new entity, so nothing carries over from an earlier row.
        /// </summary>
        public AccountAssignmentAcc Map(MonS3API.MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
        {
            if (selectResult == null) throw new ArgumentNullException(nameof(selectResult));

            if (columnNames == null) throw new ArgumentNullException(nameof(columnNames));

            var result = new AccountAssignmentAcc();

            return MapColumns(result, selectResult);
        }

        public MonS3API.MonS3APIDataValueList Map(AccountAssignmentAcc entity)
        {
            if (entity == null) throw new ArgumentNullException(nameof(entity));

            var result = new MonS3API.MonS3APIDataValueList();

            result.AddValue("Zkrat", entity.ShortCut.ConvertToApiValue());
            result.AddValue("Year", entity.Year.ConvertToApiValue());
            result.AddValue("Typ", entity.Type.ConvertToApiValue());
            result.AddValue("Popis", entity.Description.ConvertToApiValue());
            result.AddValue("UcMD", entity.AccountDebits_FK.ConvertToApiValue());
            result.AddValue("UcD", entity.AccountCredits_FK.ConvertToApiValue());
            result.AddValue("ZauctDPH", entity.VatAccounting_FK.ConvertToApiValue());
            result.AddValue("Cleneni", entity.VatClassification_FK.ConvertToApiValue());
            result.AddValue("Pozn", entity.Note.ConvertToApiValue());
            result.AddValue("DatPor", entity.LastChangeDate.ConvertToApiValue());
            result.AddValue("TimPor", entity.LastChangeTime.ConvertToApiValue());

            return result;
        }

        /// <summary>
        /// Fills the given entity in place and returns that same reference. The accessor chosen for
        /// each column (AsString, AsInt, AsDateTime or AsTime) must match the type of the property
        /// it is assigned to.
        /// </summary>
        private AccountAssignmentAcc MapColumns(AccountAssignmentAcc entity, MonS3API.MonS3APIDataSelectResult selectResult)
        {
            if (entity == null) throw new ArgumentNullException(nameof(entity));

            entity.ShortCut = selectResult.GetColByName("Zkrat").AsString;
            entity.Year = selectResult.GetColByName("Year").AsInt;
            entity.Type = selectResult.GetColByName("Typ").AsString;
            entity.Description = selectResult.GetColByName("Popis").AsString;
            entity.AccountDebits_FK = selectResult.GetColByName("UcMD").AsString;
            entity.AccountCredits_FK = selectResult.GetColByName("UcD").AsString;
            entity.VatAccounting_FK = selectResult.GetColByName("ZauctDPH").AsString;
            entity.VatClassification_FK = selectResult.GetColByName("Cleneni").AsString;
            entity.Note = selectResult.GetColByName("Pozn").AsString;
            // The last-change moment is split across two columns: "DatPor" read as a date and
            // "TimPor" read as a time. The writing Map sends them back as two separate values.
            entity.LastChangeDate = selectResult.GetColByName("DatPor").AsDateTime;
            entity.LastChangeTime = selectResult.GetColByName("TimPor").AsTime;

            return entity;
        }
    }
}
