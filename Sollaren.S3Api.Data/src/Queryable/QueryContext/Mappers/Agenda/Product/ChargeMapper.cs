/*
 * Translates between the Charge model and MonS3API rows. Map(selectResult, columnNames) creates an
 * empty Charge, and MapColumns fills its six properties by column name. Map(Charge) writes the
 * same six columns to a MonS3APIDataValueList through ConvertToApiValue. Apart from the key column
 * ID_SkSzPopl, the column names are the ones ComponentMapper uses.
 */
using MonS3API;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Models.Agenda.Product;
using System;
using System.Collections.Generic;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Agenda.Product;

public class ChargeMapper : IModelMapper<Charge>
{
    public Charge Map(MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
    {
        if (selectResult is null) throw new ArgumentNullException(nameof(selectResult));
        if (columnNames is null) throw new ArgumentNullException(nameof(columnNames));

        var entity = new Charge();

        return MapColumns(entity, selectResult);
    }

    public MonS3APIDataValueList Map(Charge entity)
    {
        if (entity is null) throw new ArgumentNullException(nameof(entity));

        var columns = new MonS3APIDataValueList();

        // The column names here match MapColumns one for one, and the key goes under ID_SkSzPopl.
        columns.AddValue("ID_SkSzPopl", entity.Id.ConvertToApiValue());
        columns.AddValue("CisKmK", entity.ArticleFK.ConvertToApiValue());
        columns.AddValue("Poradi", entity.Sequence.ConvertToApiValue());
        columns.AddValue("CKmKKomp", entity.ComponentArticleFK.ConvertToApiValue());
        columns.AddValue("CSkKomp", entity.ComponentWarehouseFK.ConvertToApiValue());
        columns.AddValue("PocMJ", entity.ChargeAmount.ConvertToApiValue());

        return columns;
    }

    private Charge MapColumns(Charge entity, MonS3APIDataSelectResult selectResult)
    {
        if (entity is null) throw new ArgumentNullException(nameof(entity));

        // Five columns are read as ints and only PocMJ as a decimal, and each named column is
        // assumed present because ! adds no null check.
        entity.Id = selectResult.GetColByName("ID_SkSzPopl")!.AsInt;
        entity.ArticleFK = selectResult.GetColByName("CisKmK")!.AsInt;
        entity.Sequence = selectResult.GetColByName("Poradi")!.AsInt;
        entity.ComponentArticleFK = selectResult.GetColByName("CKmKKomp")!.AsInt;
        entity.ComponentWarehouseFK = selectResult.GetColByName("CSkKomp")!.AsInt;
        entity.ChargeAmount = selectResult.GetColByName("PocMJ")!.AsDecimal;

        return entity;
    }
}
