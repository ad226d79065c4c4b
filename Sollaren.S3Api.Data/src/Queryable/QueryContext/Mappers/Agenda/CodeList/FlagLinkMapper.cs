/*
 * Maps flag link rows between the API's select results and the FlagLink model. Map(selectResult,
 * columnNames) fills a new model through MapColumns, and Map(entity) writes the same eight columns
 * into a value list. The column names are repeated in both methods and must stay identical for a
 * value to survive a write and a later read.
 */
#nullable enable
using System;
using System.Collections.Generic;
using MonS3API;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Models.Agenda.CodeList;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Agenda.CodeList;

public class FlagLinkMapper : IModelMapper<FlagLink>
{
    /// <inheritdoc />
    public FlagLink Map(MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
    {
        if (selectResult is null)
            throw new ArgumentNullException(nameof(selectResult));
        if (columnNames is null)
            throw new ArgumentNullException(nameof(columnNames));

        var result = new FlagLink();

        // Returns the new FlagLink after MapColumns has set its eight mapped properties from the
        // row.
        return MapColumns(result, selectResult);
    }

    /// <inheritdoc />
    public MonS3APIDataValueList Map(FlagLink entity)
    {
        if (entity is null)
            throw new ArgumentNullException(nameof(entity));

        var valueList = new MonS3APIDataValueList();

        // EntityType, EntityYear and EntityID are passed as strings, while UserId, Flag_FK,
        // RFWidth and RFHeight are ints. MapColumns reads them back with AsString and AsInt to
        // match.
        valueList.AddValue("IDUser", entity.UserId.ConvertToApiValue());
        valueList.AddValue("EntityType", entity.EntityType.ConvertToApiValue());
        valueList.AddValue("EntityYear", entity.EntityYear.ConvertToApiValue());
        valueList.AddValue("EntityID", entity.EntityId.ConvertToApiValue());
        valueList.AddValue("IDFlag", entity.Flag_FK.ConvertToApiValue());
        valueList.AddValue("Remark", entity.Remark.ConvertToApiValue());
        valueList.AddValue("RFWidth", entity.RFWidth.ConvertToApiValue());
        valueList.AddValue("RFHeight", entity.RFHeight.ConvertToApiValue());


        return valueList;
    }


    private FlagLink MapColumns(FlagLink entity, MonS3APIDataSelectResult selectResult)
    {
        if (entity is null)
            throw new ArgumentNullException(nameof(entity));
        
        // Each of the eight mapped properties is overwritten from the row by column name,
        // independent of the column order in the select result.
        entity.UserId = selectResult.GetColByName("IDUser").AsInt;
        entity.EntityType = selectResult.GetColByName("EntityType").AsString;
        entity.EntityYear = selectResult.GetColByName("EntityYear").AsString;
        entity.EntityId = selectResult.GetColByName("EntityID").AsString;
        entity.Flag_FK = selectResult.GetColByName("IDFlag").AsInt;
        entity.Remark = selectResult.GetColByName("Remark").AsString;
        entity.RFWidth = selectResult.GetColByName("RFWidth").AsInt;
        entity.RFHeight = selectResult.GetColByName("RFHeight").AsInt;
        return entity;
    }
}
