/*
 * Converts e-shop category records between the API's select results and the EshopCategory model,
 * in both directions. Reading goes from Map(selectResult, columnNames) into MapColumns, which
 * fills a fresh model by column name. Writing goes through Map(entity), which builds a value list
 * under the same 13 column names. Both directions share one set of names, so a column renamed or
 * added in one method must be changed in the other as well, or that field stops round-tripping.
 */
#nullable enable
using System;
using System.Collections.Generic;
using MonS3API;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Models.Agenda.CodeList;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Agenda.CodeList;

public class EshopCategoryMapper : IModelMapper<EshopCategory>
{
    /// <inheritdoc />
    public EshopCategory Map(MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
    {
        // Both arguments are checked before anything is read, so a null argument throws
        // ArgumentNullException instead of failing later inside MapColumns.
        if (selectResult is null)
            throw new ArgumentNullException(nameof(selectResult));
        if (columnNames is null)
            throw new ArgumentNullException(nameof(columnNames));

        var result = new EshopCategory();

        // MapColumns fills and returns the same instance, so the caller gets back the object
        // created just above.
        return MapColumns(result, selectResult);
    }

    /// <inheritdoc />
    public MonS3APIDataValueList Map(EshopCategory entity)
    {
        if (entity is null)
            throw new ArgumentNullException(nameof(entity));

        // Each AddValue pairs an API column name with the property value passed through
        // ConvertToApiValue. For example, Id 5 goes in under ID_EOKategorie and comes back as 5
        // through AsInt in MapColumns.
        var valueList = new MonS3APIDataValueList();

        valueList.AddValue("ID_EOKategorie", entity.Id.ConvertToApiValue());
        valueList.AddValue("LastChange", entity.LastChange.ConvertToApiValue());
        valueList.AddValue("Lock", entity.Lock.ConvertToApiValue());
        valueList.AddValue("FL_EOIntObchod", entity.Eshop_FK.ConvertToApiValue());
        valueList.AddValue("FL_EOKategorie", entity.Parent_Id.ConvertToApiValue());
        valueList.AddValue("FL_SkSezSkp", entity.WarehouseGroup_FK.ConvertToApiValue());
        valueList.AddValue("CategoryType", entity.Type.ConvertToApiValue());
        valueList.AddValue("CategoryName", entity.Name.ConvertToApiValue());
        valueList.AddValue("Descript", entity.Description.ConvertToApiValue());
        valueList.AddValue("Memo", entity.Note.ConvertToApiValue());
        valueList.AddValue("NoPublic", entity.IsNoPublic.ConvertToApiValue());
        valueList.AddValue("Changed", entity.Changed.ConvertToApiValue());
        valueList.AddValue("EshopGuid", entity.EshopCategoryGuid.ConvertToApiValue());


        return valueList;
    }


    private EshopCategory MapColumns(EshopCategory entity, MonS3APIDataSelectResult selectResult)
    {
        if (entity is null)
            throw new ArgumentNullException(nameof(entity));
        
        // Each field is fetched by column name, so the order of columns in the select result does
        // not matter. The accessor must match the property's type, which is AsInt, AsDateTime,
        // AsString or AsBool here.
        entity.Id = selectResult.GetColByName("ID_EOKategorie").AsInt;
        entity.LastChange = selectResult.GetColByName("LastChange").AsDateTime;
        entity.Lock = selectResult.GetColByName("Lock").AsInt;
        entity.Eshop_FK = selectResult.GetColByName("FL_EOIntObchod").AsInt;
        entity.Parent_Id = selectResult.GetColByName("FL_EOKategorie").AsInt;
        entity.WarehouseGroup_FK = selectResult.GetColByName("FL_SkSezSkp").AsInt;
        entity.Type = selectResult.GetColByName("CategoryType").AsInt;
        entity.Name = selectResult.GetColByName("CategoryName").AsString;
        entity.Description = selectResult.GetColByName("Descript").AsString;
        entity.Note = selectResult.GetColByName("Memo").AsString;
        entity.IsNoPublic = selectResult.GetColByName("NoPublic").AsBool;
        entity.Changed = selectResult.GetColByName("Changed").AsBool;
        entity.EshopCategoryGuid = selectResult.GetColByName("EshopGuid").AsString;
        return entity;
    }
}
