/*
 * Converts Activity entities to and from MonS3API row data across 24 named columns. A select
 * result goes through Map into MapColumns, which fills a new entity column by column using the
 * typed accessor for each property. An entity goes through the second Map, which builds a value
 * list under the same names with values passed through ConvertToApiValue. The mapper holds no
 * state, so one instance can be reused across rows, but both methods must keep the column names in
 * step.
 */
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Models.Agenda.CodeList;
using System.Collections.Generic;
using System;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Agenda.CodeList
{
    public class ActivityMapper : IModelMapper<Activity>
    {
        public Activity Map(MonS3API.MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
        {
            if (selectResult == null) throw new ArgumentNullException(nameof(selectResult));

            if (columnNames == null) throw new ArgumentNullException(nameof(columnNames));

            var result = new Activity();

            return MapColumns(result, selectResult);
        }

        public MonS3API.MonS3APIDataValueList Map(Activity entity)
        {
            if (entity == null) throw new ArgumentNullException(nameof(entity));

            var result = new MonS3API.MonS3APIDataValueList();

            // The identifier "ID_AdAkce" is written along with every other column, so the outgoing
            // list always carries the entity's current Id, whatever its value.
            result.AddValue("ID_AdAkce", entity.Id.ConvertToApiValue());
            result.AddValue("LastChange", entity.LastChange.ConvertToApiValue());
            result.AddValue("Cislo", entity.Company_FK.ConvertToApiValue());
            // Start and end are each split into a date column and a time column ("Datum"/"Cas" and
            // "DatUkonc"/"CasUkonc"). "LastChange" and "Termin", by contrast, are single date-time
            // values.
            result.AddValue("Datum", entity.DateOfStart.ConvertToApiValue());
            result.AddValue("Cas", entity.TimeOfStart.ConvertToApiValue());
            result.AddValue("Popis", entity.Description.ConvertToApiValue());
            result.AddValue("KodAkce", entity.ActivityType.ConvertToApiValue());
            result.AddValue("Doklad", entity.DocumentNumber.ConvertToApiValue());
            result.AddValue("CenaDokl", entity.DocumentTotalAmount.ConvertToApiValue());
            // The "Rok" column is kept as a string in YearFolder, unlike the integer Year used by
            // the other mappers in this namespace.
            result.AddValue("Rok", entity.YearFolder.ConvertToApiValue());
            result.AddValue("TypDokl", entity.DocumentType.ConvertToApiValue());
            result.AddValue("CisloDokl", entity.Document_FK.ConvertToApiValue());
            result.AddValue("Uzivatel", entity.User.ConvertToApiValue());
            result.AddValue("Poznamka", entity.Note.ConvertToApiValue());
            // Among the _FK properties, Company_FK and Document_FK are integers, while Centre_FK,
            // JobOrder_FK and Operation_FK are strings. Each is read with the accessor that
            // matches its type.
            result.AddValue("Stredisko", entity.Centre_FK.ConvertToApiValue());
            result.AddValue("Zakazka", entity.JobOrder_FK.ConvertToApiValue());
            result.AddValue("Cinnost", entity.Operation_FK.ConvertToApiValue());
            result.AddValue("UzAkce", entity.ActivityName.ConvertToApiValue());
            result.AddValue("Termin", entity.ActivityTerm.ConvertToApiValue());
            result.AddValue("Hotovo", entity.IsDone.ConvertToApiValue());
            result.AddValue("Prideleno", entity.Employee.ConvertToApiValue());
            result.AddValue("DatUkonc", entity.DateOfEnd.ConvertToApiValue());
            result.AddValue("CasUkonc", entity.TimeOfEnd.ConvertToApiValue());
            result.AddValue("Aktivita", entity.IsActivity.ConvertToApiValue());

            return result;
        }

        private Activity MapColumns(Activity entity, MonS3API.MonS3APIDataSelectResult selectResult)
        {
            if (entity == null) throw new ArgumentNullException(nameof(entity));

            entity.Id = selectResult.GetColByName("ID_AdAkce").AsInt;
            entity.LastChange = selectResult.GetColByName("LastChange").AsDateTime;
            entity.Company_FK = selectResult.GetColByName("Cislo").AsInt;
            entity.DateOfStart = selectResult.GetColByName("Datum").AsDateTime;
            entity.TimeOfStart = selectResult.GetColByName("Cas").AsTime;
            entity.Description = selectResult.GetColByName("Popis").AsString;
            entity.ActivityType = selectResult.GetColByName("KodAkce").AsInt;
            entity.DocumentNumber = selectResult.GetColByName("Doklad").AsString;
            // The document total is the only decimal value and is read with AsDecimal. For
            // example, a column holding 1250.50 yields DocumentTotalAmount 1250.50.
            entity.DocumentTotalAmount = selectResult.GetColByName("CenaDokl").AsDecimal;
            entity.YearFolder = selectResult.GetColByName("Rok").AsString;
            entity.DocumentType = selectResult.GetColByName("TypDokl").AsString;
            entity.Document_FK = selectResult.GetColByName("CisloDokl").AsInt;
            entity.User = selectResult.GetColByName("Uzivatel").AsString;
            entity.Note = selectResult.GetColByName("Poznamka").AsString;
            entity.Centre_FK = selectResult.GetColByName("Stredisko").AsString;
            entity.JobOrder_FK = selectResult.GetColByName("Zakazka").AsString;
            entity.Operation_FK = selectResult.GetColByName("Cinnost").AsString;
            entity.ActivityName = selectResult.GetColByName("UzAkce").AsString;
            entity.ActivityTerm = selectResult.GetColByName("Termin").AsDateTime;
            // IsDone and IsActivity are bool properties, read with AsBool from "Hotovo" and
            // "Aktivita".
            entity.IsDone = selectResult.GetColByName("Hotovo").AsBool;
            entity.Employee = selectResult.GetColByName("Prideleno").AsString;
            entity.DateOfEnd = selectResult.GetColByName("DatUkonc").AsDateTime;
            entity.TimeOfEnd = selectResult.GetColByName("CasUkonc").AsTime;
            entity.IsActivity = selectResult.GetColByName("Aktivita").AsBool;

            return entity;
        }
    }
}
