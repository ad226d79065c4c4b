/*
 * Moves AccountMovement data between MonS3API select results and value lists using eight named
 * columns. Map with a select result checks its arguments, creates a new entity and lets MapColumns
 * copy each column onto it. Map with an entity builds a value list under the same names through
 * ConvertToApiValue. Keeping the names identical in both methods is what ties each property to the
 * same column in both directions.
 */
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Models.Agenda.CodeList;
using System.Collections.Generic;
using System;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Agenda.CodeList
{
    public class AccountMovementMapper : IModelMapper<AccountMovement>
    {
        public AccountMovement Map(MonS3API.MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
        {
            if (selectResult == null) throw new ArgumentNullException(nameof(selectResult));

            if (columnNames == null) throw new ArgumentNullException(nameof(columnNames));

            var result = new AccountMovement();

            return MapColumns(result, selectResult);
        }

        public MonS3API.MonS3APIDataValueList Map(AccountMovement entity)
        {
            if (entity == null) throw new ArgumentNullException(nameof(entity));

            var result = new MonS3API.MonS3APIDataValueList();

            // Values are added in the same order in which MapColumns reads them.
            result.AddValue("Year", entity.Year.ConvertToApiValue());
            result.AddValue("Zkrat", entity.ShortCut.ConvertToApiValue());
            result.AddValue("Popis", entity.Description.ConvertToApiValue());
            result.AddValue("Typ", entity.Type.ConvertToApiValue());
            result.AddValue("Sloupec", entity.Column.ConvertToApiValue());
            result.AddValue("Pozn", entity.Note.ConvertToApiValue());
            result.AddValue("DatPor", entity.LastChangeDate.ConvertToApiValue());
            result.AddValue("TimPor", entity.LastChangeTime.ConvertToApiValue());

            return result;
        }

        /// <summary>
        /// Fills and returns the same instance it receives. Every property here is a string except
        /// three: Year, read with AsInt, and the change date and time, read with AsDateTime and
        /// AsTime.
        /// </summary>
        private AccountMovement MapColumns(AccountMovement entity, MonS3API.MonS3APIDataSelectResult selectResult)
        {
            if (entity == null) throw new ArgumentNullException(nameof(entity));

            entity.Year = selectResult.GetColByName("Year").AsInt;
            entity.ShortCut = selectResult.GetColByName("Zkrat").AsString;
            entity.Description = selectResult.GetColByName("Popis").AsString;
            entity.Type = selectResult.GetColByName("Typ").AsString;
            entity.Column = selectResult.GetColByName("Sloupec").AsString;
            entity.Note = selectResult.GetColByName("Pozn").AsString;
            entity.LastChangeDate = selectResult.GetColByName("DatPor").AsDateTime;
            entity.LastChangeTime = selectResult.GetColByName("TimPor").AsTime;

            return entity;
        }
    }
}
