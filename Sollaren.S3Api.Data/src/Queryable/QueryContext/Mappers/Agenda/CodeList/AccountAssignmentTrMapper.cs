/*
 * Maps an AccountAssignmentTr entity between MonS3API select results and value lists. A select
 * result flows through Map into MapColumns, which reads ten named columns onto a fresh entity. An
 * entity flows the other way through the second Map, which adds the same ten names with values
 * passed through ConvertToApiValue. The name strings are the only link between the two directions,
 * so they must stay identical in both methods.
 */
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Models.Agenda.CodeList;
using System.Collections.Generic;
using System;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Agenda.CodeList
{
    public class AccountAssignmentTrMapper : IModelMapper<AccountAssignmentTr>
    {
        public AccountAssignmentTr Map(MonS3API.MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
        {
            if (selectResult == null) throw new ArgumentNullException(nameof(selectResult));

            if (columnNames == null) throw new ArgumentNullException(nameof(columnNames));

            var result = new AccountAssignmentTr();

            return MapColumns(result, selectResult);
        }

        /// <summary>
        /// Rejects a null entity with ArgumentNullException. Every mapped property is added
        /// unconditionally, so a property that was never set is sent with whatever
        /// ConvertToApiValue makes of its default value.
        /// </summary>
        public MonS3API.MonS3APIDataValueList Map(AccountAssignmentTr entity)
        {
            if (entity == null) throw new ArgumentNullException(nameof(entity));

            var result = new MonS3API.MonS3APIDataValueList();

            result.AddValue("Zkrat", entity.ShortCut.ConvertToApiValue());
            result.AddValue("Year", entity.Year.ConvertToApiValue());
            result.AddValue("Popis", entity.Description.ConvertToApiValue());
            result.AddValue("Typ", entity.Type.ConvertToApiValue());
            result.AddValue("PohZak", entity.AccountMovement_Id.ConvertToApiValue());
            result.AddValue("ZauctDPH", entity.VatAccountingTr_Id.ConvertToApiValue());
            result.AddValue("Cleneni", entity.VatClassification_Id.ConvertToApiValue());
            result.AddValue("Pozn", entity.Note.ConvertToApiValue());
            result.AddValue("DatPor", entity.LastChangeDate.ConvertToApiValue());
            result.AddValue("TimPor", entity.LastChangeTime.ConvertToApiValue());

            return result;
        }

        private AccountAssignmentTr MapColumns(AccountAssignmentTr entity, MonS3API.MonS3APIDataSelectResult selectResult)
        {
            if (entity == null) throw new ArgumentNullException(nameof(entity));

            entity.ShortCut = selectResult.GetColByName("Zkrat").AsString;
            entity.Year = selectResult.GetColByName("Year").AsInt;
            entity.Description = selectResult.GetColByName("Popis").AsString;
            entity.Type = selectResult.GetColByName("Typ").AsString;
            // The three properties ending in _Id are read with AsString, so their values are kept
            // as text and must hold strings when written back.
            entity.AccountMovement_Id = selectResult.GetColByName("PohZak").AsString;
            entity.VatAccountingTr_Id = selectResult.GetColByName("ZauctDPH").AsString;
            entity.VatClassification_Id = selectResult.GetColByName("Cleneni").AsString;
            entity.Note = selectResult.GetColByName("Pozn").AsString;
            entity.LastChangeDate = selectResult.GetColByName("DatPor").AsDateTime;
            entity.LastChangeTime = selectResult.GetColByName("TimPor").AsTime;

            return entity;
        }
    }
}
