/*
 * Translates between the Component model and MonS3API rows using the same pattern as ChargeMapper.
 * Map(selectResult, columnNames) creates an empty Component for MapColumns to fill, and
 * Map(Component) writes the same columns to a MonS3APIDataValueList. It shares CisKmK, Poradi,
 * CKmKKomp, CSkKomp and PocMJ with that mapper and differs only in its key column, ID_SkSezSad.
 */
using MonS3API;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Models.Agenda.Product;
using System;
using System.Collections.Generic;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Agenda.Product;

public class ComponentMapper : IModelMapper<Component>
{
    public Component Map(MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
    {
        if (selectResult is null) throw new ArgumentNullException(nameof(selectResult));
        if (columnNames is null) throw new ArgumentNullException(nameof(columnNames));

        var entity = new Component();

        return MapColumns(entity, selectResult);
    }

    public MonS3APIDataValueList Map(Component entity)
    {
        if (entity is null) throw new ArgumentNullException(nameof(entity));

        var columns = new MonS3APIDataValueList();

        // The names match those read in MapColumns, so a Component that was read and then written
        // back yields the same six columns.
        columns.AddValue("ID_SkSezSad", entity.Id.ConvertToApiValue());
        columns.AddValue("CisKmK", entity.ArticleFK.ConvertToApiValue());
        columns.AddValue("Poradi", entity.Sequence.ConvertToApiValue());
        columns.AddValue("CKmKKomp", entity.ComponentArticleFK.ConvertToApiValue());
        columns.AddValue("CSkKomp", entity.ComponentWarehouseFK.ConvertToApiValue());
        columns.AddValue("PocMJ", entity.ComponentAmount.ConvertToApiValue());

        return columns;
    }

    private Component MapColumns(Component entity, MonS3APIDataSelectResult selectResult)
    {
        if (entity is null) throw new ArgumentNullException(nameof(entity));

        // ID_SkSezSad, CisKmK, Poradi, CKmKKomp and CSkKomp are read as ints, and PocMJ is read as
        // a decimal into ComponentAmount.
        entity.Id = selectResult.GetColByName("ID_SkSezSad")!.AsInt;
        entity.ArticleFK = selectResult.GetColByName("CisKmK")!.AsInt;
        entity.Sequence = selectResult.GetColByName("Poradi")!.AsInt;
        entity.ComponentArticleFK = selectResult.GetColByName("CKmKKomp")!.AsInt;
        entity.ComponentWarehouseFK = selectResult.GetColByName("CSkKomp")!.AsInt;
        entity.ComponentAmount = selectResult.GetColByName("PocMJ")!.AsDecimal;

        return entity;
    }
}
