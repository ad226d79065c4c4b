/*
 * Converts e-shop item category rows between MonS3API select results and the EshopItemCategory
 * model. Map(selectResult, columnNames) checks its arguments, creates a model and lets MapColumns
 * copy eight columns into it by name. Map(entity) writes the same eight columns back into a value
 * list. The mapper keeps no state between calls. The reading and writing sides must use identical
 * column names for every value to survive a round trip.
 */
using System;
using System.Collections.Generic;
using MonS3API;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Models.Agenda.Stock;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Agenda.Stock;

public class EshopItemCategoryMapper : IModelMapper<EshopItemCategory>
{
    #region Public Methods

    public EshopItemCategory Map(MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
    {
        if (selectResult is null)
            throw new ArgumentNullException(nameof(selectResult));

        if (columnNames is null)
            throw new ArgumentNullException(nameof(columnNames));

        var entity = new EshopItemCategory();
        return MapColumns(entity, selectResult);
    }

    /// <summary>
    /// Unlike the accessory mapping, this write list includes the record's own ID_EOPolozky and
    /// LastChange values, so both are sent as the model holds them.
    /// </summary>
    public MonS3APIDataValueList Map(EshopItemCategory entity)
    {
        if (entity is null)
            throw new ArgumentNullException(nameof(entity));

        var list = new MonS3APIDataValueList();

        list.AddValue("ID_EOPolozky", entity.Id.ConvertToApiValue());
        list.AddValue("LastChange", entity.LastChange.ConvertToApiValue());
        // Each FL_ column is filled from one of the model's foreign-key properties.
        list.AddValue("FL_SkKmKart", entity.Article_FK.ConvertToApiValue());
        list.AddValue("FL_SkSezSkl", entity.Warehouse_FK.ConvertToApiValue());
        list.AddValue("FL_EOKategorie", entity.Category_FK.ConvertToApiValue());
        list.AddValue("FL_EOIntObchod", entity.Eshop_FK.ConvertToApiValue());
        list.AddValue("NoPublic", entity.IsNoPublic.ConvertToApiValue());
        list.AddValue("Deleted", entity.IsDeleted.ConvertToApiValue());

        return list;
    }

    #endregion Public Methods

    #region Private Methods

    private EshopItemCategory MapColumns(EshopItemCategory entity, MonS3APIDataSelectResult selectResult)
    {
        if (entity is null)
            throw new ArgumentNullException(nameof(entity));

        entity.Id = selectResult.GetColByName("ID_EOPolozky").AsInt;
        // LastChange is the only date-time column here. Every other column is an int or a bool.
        entity.LastChange = selectResult.GetColByName("LastChange").AsDateTime;
        entity.Article_FK = selectResult.GetColByName("FL_SkKmKart").AsInt;
        entity.Warehouse_FK = selectResult.GetColByName("FL_SkSezSkl").AsInt;
        entity.Category_FK = selectResult.GetColByName("FL_EOKategorie").AsInt;
        entity.Eshop_FK = selectResult.GetColByName("FL_EOIntObchod").AsInt;
        entity.IsNoPublic = selectResult.GetColByName("NoPublic").AsBool;
        entity.IsDeleted = selectResult.GetColByName("Deleted").AsBool;

        return entity;
    }

    #endregion Private Methods
}
