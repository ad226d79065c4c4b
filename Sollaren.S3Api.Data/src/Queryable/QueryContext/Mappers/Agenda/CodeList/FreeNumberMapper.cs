/*
 * Maps rows with the Rada, Year, Nenab and Cislo columns to and from the FreeNumber model. Reading
 * builds a new model and fills it in MapColumns, and writing puts the same four columns into a
 * value list.
 */
#nullable enable
using System;
using System.Collections.Generic;
using MonS3API;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Models.Agenda.CodeList;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Agenda.CodeList;

public class FreeNumberMapper : IModelMapper<FreeNumber>
{
    /// <inheritdoc />
    public FreeNumber Map(MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
    {
        if (selectResult is null)
            throw new ArgumentNullException(nameof(selectResult));
        if (columnNames is null)
            throw new ArgumentNullException(nameof(columnNames));

        var result = new FreeNumber();

        return MapColumns(result, selectResult);
    }

    /// <inheritdoc />
    public MonS3APIDataValueList Map(FreeNumber entity)
    {
        if (entity is null)
            throw new ArgumentNullException(nameof(entity));

        var valueList = new MonS3APIDataValueList();

        // Id here is a string taken from Rada, unlike the int Id of EshopCategory and Eshop. Year
        // and Number are ints and IsNotOffer is a bool, matching the accessors in MapColumns.
        valueList.AddValue("Rada", entity.Id.ConvertToApiValue());
        valueList.AddValue("Year", entity.Year.ConvertToApiValue());
        valueList.AddValue("Nenab", entity.IsNotOffer.ConvertToApiValue());
        valueList.AddValue("Cislo", entity.Number.ConvertToApiValue());


        return valueList;
    }


    private FreeNumber MapColumns(FreeNumber entity, MonS3APIDataSelectResult selectResult)
    {
        if (entity is null)
            throw new ArgumentNullException(nameof(entity));
        
        // Rada is read with AsString, so Id keeps the text form it is written back in.
        entity.Id = selectResult.GetColByName("Rada").AsString;
        entity.Year = selectResult.GetColByName("Year").AsInt;
        entity.IsNotOffer = selectResult.GetColByName("Nenab").AsBool;
        entity.Number = selectResult.GetColByName("Cislo").AsInt;
        return entity;
    }
}
