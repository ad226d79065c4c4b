/*
 * Maps a Centre between the model and a MonS3API row in both directions. The reader
 * Map(selectResult, columnNames) checks its arguments and passes a new entity to MapColumns, while
 * Map(entity) builds a value list for writing. All eight column names appear on both sides with
 * the same spelling, including ID and LastChange, so the key and change stamp travel in both
 * directions.
 */
using System;
using System.Collections.Generic;
using MonS3API;
using Sollaren.S3Api.Data.Models.Agenda.CodeList;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Queryable.QueryContext.Mappers;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Agenda.CodeList;

public class CentreMapper : IModelMapper<Centre>
{
    public Centre Map(MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
    {
        if(selectResult == null)
        {
            throw new ArgumentNullException(nameof(selectResult));
        }
        if(columnNames == null)
        {
            throw new ArgumentNullException(nameof(columnNames));
        }
        
        var entity = new Centre();
        
        return MapColumns(entity, selectResult);
    }
    
    /// <summary>
    /// A null entity throws ArgumentNullException. Otherwise each property goes through
    /// ConvertToApiValue and is added under its column name.
    /// </summary>
    public MonS3APIDataValueList Map(Centre entity)
    {
        if(entity == null)
        {
            throw new ArgumentNullException(nameof(entity));
        }
        var valueList = new MonS3APIDataValueList();
        valueList.AddValue("ID", entity.Id.ConvertToApiValue());
        valueList.AddValue("LastChange", entity.LastChange.ConvertToApiValue());
        valueList.AddValue("Year", entity.Year.ConvertToApiValue());
        valueList.AddValue("Zkrat", entity.ShortCut.ConvertToApiValue());
        valueList.AddValue("Nazev", entity.Name.ConvertToApiValue());
        valueList.AddValue("Pozn", entity.Note.ConvertToApiValue());
        // LastChange and DatTimPor are separate columns, and MapColumns reads both back as
        // DateTime.
        valueList.AddValue("DatTimPor", entity.DatTimPor.ConvertToApiValue());
        valueList.AddValue("ZkratGrid", entity.ZkratGrid.ConvertToApiValue());
        return valueList;
    }
    
    /// <summary>
    /// Writes into the entity it receives and returns it, so the caller gets back the instance it
    /// passed in.
    /// </summary>
    private Centre MapColumns(Centre entity, MonS3APIDataSelectResult selectResult)
    {
        if(entity == null)
        {
            throw new ArgumentNullException(nameof(entity));
        }
        
        entity.Id = selectResult.GetColByName("ID").AsInt;
        entity.LastChange = selectResult.GetColByName("LastChange").AsDateTime;
        entity.Year = selectResult.GetColByName("Year").AsInt;
        entity.ShortCut = selectResult.GetColByName("Zkrat").AsString;
        entity.Name = selectResult.GetColByName("Nazev").AsString;
        entity.Note = selectResult.GetColByName("Pozn").AsString;
        entity.DatTimPor = selectResult.GetColByName("DatTimPor").AsDateTime;
        entity.ZkratGrid = selectResult.GetColByName("ZkratGrid").AsString;

        return entity;
    }
}
