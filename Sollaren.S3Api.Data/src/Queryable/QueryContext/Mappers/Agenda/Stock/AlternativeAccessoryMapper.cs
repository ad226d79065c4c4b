/*
 * Converts alternative and accessory records between MonS3API select rows and the
 * AlternativeAccessory model, in both directions. Reading starts in Map(selectResult,
 * columnNames), which rejects null arguments, creates an empty model and passes it to MapColumns
 * to be filled by fixed column names. Writing goes through Map(entity), which builds a value list
 * keyed by those same names. The class holds no fields, so one instance can map any number of
 * rows. The column names in MapColumns and Map(entity) must stay paired, or a round trip loses
 * fields.
 */
using System;
using System.Collections.Generic;
using MonS3API;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Models.Agenda.Stock;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Agenda.Stock;

public class AlternativeAccessoryMapper : IModelMapper<AlternativeAccessory>
{
    #region Public Methods

    public AlternativeAccessory Map(MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
    {
        if (selectResult is null)
            throw new ArgumentNullException(nameof(selectResult));

        if (columnNames is null)
            throw new ArgumentNullException(nameof(columnNames));

        var entity = new AlternativeAccessory();
        return MapColumns(entity, selectResult);
    }

    /// <summary>
    /// Builds the write list from ten entries in a fixed order. Each property goes through
    /// ConvertToApiValue and is stored under the column name that MapColumns reads it from.
    /// </summary>
    public MonS3APIDataValueList Map(AlternativeAccessory entity)
    {
        if (entity is null)
            throw new ArgumentNullException(nameof(entity));

        var list = new MonS3APIDataValueList();

        list.AddValue("Druh", entity.Type.ConvertToApiValue());
        list.AddValue("DruhKomp", entity.AlternativeType.ConvertToApiValue());
        list.AddValue("CisSklad", entity.Warehouse_FK.ConvertToApiValue());
        list.AddValue("CisKmK", entity.Article_FK.ConvertToApiValue());
        list.AddValue("Poradi", entity.Sequence.ConvertToApiValue());
        list.AddValue("CSkKomp", entity.WarehouseComponent_FK.ConvertToApiValue());
        list.AddValue("CKmKKomp", entity.ArticleComponent_FK.ConvertToApiValue());
        list.AddValue("Popis", entity.Description.ConvertToApiValue());
        list.AddValue("PocetMJ", entity.ComponentAmount.ConvertToApiValue());
        list.AddValue("Symetric", entity.IsSymetric.ConvertToApiValue());

        return list;
    }

    #endregion Public Methods

    #region Private Methods

    /// <summary>
    /// Fills the instance it is given and returns that same object. selectResult is not checked
    /// here because the public Map has already rejected null.
    /// </summary>
    private AlternativeAccessory MapColumns(AlternativeAccessory entity, MonS3APIDataSelectResult selectResult)
    {
        if (entity is null)
            throw new ArgumentNullException(nameof(entity));

        entity.Type = selectResult.GetColByName("Druh").AsString;
        entity.AlternativeType = selectResult.GetColByName("DruhKomp").AsString;
        entity.Warehouse_FK = selectResult.GetColByName("CisSklad").AsInt;
        entity.Article_FK = selectResult.GetColByName("CisKmK").AsInt;
        entity.Sequence = selectResult.GetColByName("Poradi").AsInt;
        entity.WarehouseComponent_FK = selectResult.GetColByName("CSkKomp").AsInt;
        entity.ArticleComponent_FK = selectResult.GetColByName("CKmKKomp").AsInt;
        entity.Description = selectResult.GetColByName("Popis").AsString;
        // PocetMJ is the only column read as a decimal. The others are strings, ints or a bool, so
        // each model property has to match the accessor used for it.
        entity.ComponentAmount = selectResult.GetColByName("PocetMJ").AsDecimal;
        entity.IsSymetric = selectResult.GetColByName("Symetric").AsBool;

        return entity;
    }

    #endregion Private Methods
}
