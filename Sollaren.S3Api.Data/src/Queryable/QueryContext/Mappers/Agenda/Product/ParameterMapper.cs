/*
 * Translates between the Parameter model and MonS3API rows. Map(selectResult, columnNames) creates
 * an empty Parameter that MapColumns fills from eight named columns. Map(Parameter) writes the
 * same eight columns back through ConvertToApiValue. The columns pair a string type with int ids:
 * SrcType with SrcID, and DstType with DstID and DstItemID.
 */
using MonS3API;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Models.Agenda.Product;
using System;
using System.Collections.Generic;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Agenda.Product;

public class ParameterMapper : IModelMapper<Parameter>
{
    public Parameter Map(MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
    {
        if (selectResult is null) throw new ArgumentNullException(nameof(selectResult));
        if (columnNames is null) throw new ArgumentNullException(nameof(columnNames));

        var entity = new Parameter();

        return MapColumns(entity, selectResult);
    }

    public MonS3APIDataValueList Map(Parameter entity)
    {
        if (entity is null) throw new ArgumentNullException(nameof(entity));

        var columns = new MonS3APIDataValueList();

        // The names match MapColumns one for one; ID is the key column here, and Poradi is the
        // same column name the Charge and Component mappers use for Sequence.
        columns.AddValue("ID", entity.Id.ConvertToApiValue());
        columns.AddValue("SrcType", entity.SrcType.ConvertToApiValue());
        columns.AddValue("SrcID", entity.SrcID.ConvertToApiValue());
        columns.AddValue("DstType", entity.DstType.ConvertToApiValue());
        columns.AddValue("DstID", entity.DstID.ConvertToApiValue());
        columns.AddValue("DstItemID", entity.DstItemID.ConvertToApiValue());
        columns.AddValue("Poradi", entity.Sequence.ConvertToApiValue());
        columns.AddValue("Value", entity.Value.ConvertToApiValue());

        return columns;
    }

    private Parameter MapColumns(Parameter entity, MonS3APIDataSelectResult selectResult)
    {
        if (entity is null) throw new ArgumentNullException(nameof(entity));

        // Only SrcType, DstType and Value are read as strings and the rest as ints, and the code
        // assumes each named column exists because ! adds no check.
        entity.Id = selectResult.GetColByName("ID")!.AsInt;
        entity.SrcType = selectResult.GetColByName("SrcType")!.AsString;
        entity.SrcID = selectResult.GetColByName("SrcID")!.AsInt;
        entity.DstType = selectResult.GetColByName("DstType")!.AsString;
        entity.DstID = selectResult.GetColByName("DstID")!.AsInt;
        entity.DstItemID = selectResult.GetColByName("DstItemID")!.AsInt;
        entity.Sequence = selectResult.GetColByName("Poradi")!.AsInt;
        entity.Value = selectResult.GetColByName("Value")!.AsString;

        return entity;
    }
}
