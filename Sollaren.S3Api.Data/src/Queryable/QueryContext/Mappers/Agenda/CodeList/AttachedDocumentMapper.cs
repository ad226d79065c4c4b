/*
 * Maps AttachedDocument entities between MonS3API select results and value lists over ten named
 * columns. Reading goes from Map through MapColumns onto a newly created entity. Writing goes
 * through the other Map, which adds each property under its column name after ConvertToApiValue.
 * The same names appear in both methods in the same order, and that shared spelling is the only
 * thing tying a property to its column.
 */
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Models.Agenda.CodeList;
using System.Collections.Generic;
using System;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Agenda.CodeList
{
    public class AttachedDocumentMapper : IModelMapper<AttachedDocument>
    {
        public AttachedDocument Map(MonS3API.MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
        {
            if (selectResult == null) throw new ArgumentNullException(nameof(selectResult));

            if (columnNames == null) throw new ArgumentNullException(nameof(columnNames));

            var result = new AttachedDocument();

            return MapColumns(result, selectResult);
        }

        public MonS3API.MonS3APIDataValueList Map(AttachedDocument entity)
        {
            if (entity == null) throw new ArgumentNullException(nameof(entity));

            var result = new MonS3API.MonS3APIDataValueList();

            result.AddValue("ID_PripDokumenty", entity.Id.ConvertToApiValue());
            result.AddValue("LastChange", entity.LastChange.ConvertToApiValue());
            result.AddValue("Year", entity.Year.ConvertToApiValue());
            result.AddValue("FL_PrisUziv", entity.User_FK.ConvertToApiValue());
            result.AddValue("FL_Entita", entity.Entity_FK.ConvertToApiValue());
            result.AddValue("TypEntity", entity.EntityType.ConvertToApiValue());
            result.AddValue("TypDokumentu", entity.DocumentType.ConvertToApiValue());
            // The GUID travels as a string in both directions: it is read with AsString, and the
            // Guid property is not parsed into a System.Guid here.
            result.AddValue("GUID", entity.Guid.ConvertToApiValue());
            result.AddValue("Nazev", entity.Name.ConvertToApiValue());
            result.AddValue("Cesta", entity.Path.ConvertToApiValue());

            return result;
        }

        private AttachedDocument MapColumns(AttachedDocument entity, MonS3API.MonS3APIDataSelectResult selectResult)
        {
            if (entity == null) throw new ArgumentNullException(nameof(entity));

            // Id and LastChange come first, as in the writing Map, so both methods list the
            // columns identically.
            entity.Id = selectResult.GetColByName("ID_PripDokumenty").AsInt;
            entity.LastChange = selectResult.GetColByName("LastChange").AsDateTime;
            entity.Year = selectResult.GetColByName("Year").AsInt;
            entity.User_FK = selectResult.GetColByName("FL_PrisUziv").AsString;
            // Entity_FK, EntityType and DocumentType are integers read with AsInt, while User_FK
            // is a string.
            entity.Entity_FK = selectResult.GetColByName("FL_Entita").AsInt;
            entity.EntityType = selectResult.GetColByName("TypEntity").AsInt;
            entity.DocumentType = selectResult.GetColByName("TypDokumentu").AsInt;
            entity.Guid = selectResult.GetColByName("GUID").AsString;
            entity.Name = selectResult.GetColByName("Nazev").AsString;
            entity.Path = selectResult.GetColByName("Cesta").AsString;

            return entity;
        }
    }
}
