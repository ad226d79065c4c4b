/*
 * Maps DefinitionXMLTransfer records between the model and MonS3API rows. Map(selectResult,
 * columnNames) checks its arguments and passes a new entity to MapColumns. Map(entity) writes the
 * seven properties into a value list under the same column names that MapColumns reads.
 */
using System;
using System.Collections.Generic;
using MonS3API;
using Sollaren.S3Api.Data.Models.Agenda.CodeList;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Queryable.QueryContext.Mappers;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Agenda.CodeList;

public class DefinitionXMLTransferMapper : IModelMapper<DefinitionXMLTransfer>
{
    public DefinitionXMLTransfer Map(MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
    {
        if(selectResult == null)
        {
            throw new ArgumentNullException(nameof(selectResult));
        }
        if(columnNames == null)
        {
            throw new ArgumentNullException(nameof(columnNames));
        }
        
        var entity = new DefinitionXMLTransfer();
        
        return MapColumns(entity, selectResult);
    }
    
    public MonS3APIDataValueList Map(DefinitionXMLTransfer entity)
    {
        if(entity == null)
        {
            throw new ArgumentNullException(nameof(entity));
        }
        var valueList = new MonS3APIDataValueList();
        // Here Cislo holds the record's own Id, whereas in DefinitionSalePriceMapper the same
        // column name carries an article reference.
        valueList.AddValue("Cislo", entity.Id.ConvertToApiValue());
        valueList.AddValue("Typ", entity.Type.ConvertToApiValue());
        valueList.AddValue("Zkratka", entity.ShortCut.ConvertToApiValue());
        valueList.AddValue("Popis", entity.Description.ConvertToApiValue());
        valueList.AddValue("CSW", entity.IsCsw.ConvertToApiValue());
        // SystemDefinition is stored under the HiddenFor column as an int and read back with
        // AsInt.
        valueList.AddValue("HiddenFor", entity.SystemDefinition.ConvertToApiValue());
        valueList.AddValue("Poznamka", entity.Note.ConvertToApiValue());
        return valueList;
    }
    
    /// <summary>
    /// Fills the passed entity and returns it. CSW is the only bool column in this mapper and is
    /// read with AsBool.
    /// </summary>
    private DefinitionXMLTransfer MapColumns(DefinitionXMLTransfer entity, MonS3APIDataSelectResult selectResult)
    {
        if(entity == null)
        {
            throw new ArgumentNullException(nameof(entity));
        }
        
        entity.Id = selectResult.GetColByName("Cislo").AsInt;
        entity.Type = selectResult.GetColByName("Typ").AsString;
        entity.ShortCut = selectResult.GetColByName("Zkratka").AsString;
        entity.Description = selectResult.GetColByName("Popis").AsString;
        entity.IsCsw = selectResult.GetColByName("CSW").AsBool;
        entity.SystemDefinition = selectResult.GetColByName("HiddenFor").AsInt;
        entity.Note = selectResult.GetColByName("Poznamka").AsString;

        return entity;
    }
}
