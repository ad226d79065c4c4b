/*
 * Converts Currency models to and from MonS3API rows. Map(selectResult, columnNames) checks its
 * arguments, MapColumns fills the properties, and Map(entity) builds the value list. Five columns
 * are used, each spelled the same way in both directions.
 */
using System;
using System.Collections.Generic;
using MonS3API;
using Sollaren.S3Api.Data.Models.Agenda.CodeList;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Queryable.QueryContext.Mappers;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Agenda.CodeList;

public class CurrencyMapper : IModelMapper<Currency>
{
    public Currency Map(MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
    {
        if(selectResult == null)
        {
            throw new ArgumentNullException(nameof(selectResult));
        }
        if(columnNames == null)
        {
            throw new ArgumentNullException(nameof(columnNames));
        }
        
        var entity = new Currency();
        
        return MapColumns(entity, selectResult);
    }
    
    public MonS3APIDataValueList Map(Currency entity)
    {
        if(entity == null)
        {
            throw new ArgumentNullException(nameof(entity));
        }
        var valueList = new MonS3APIDataValueList();
        valueList.AddValue("ID", entity.Id.ConvertToApiValue());
        valueList.AddValue("LastChange", entity.LastChange.ConvertToApiValue());
        valueList.AddValue("Zeme", entity.Country.ConvertToApiValue());
        // Mnozstvi holds ExchangeRateAmount and is read back with AsInt, so a read returns only
        // whole values.
        valueList.AddValue("Mnozstvi", entity.ExchangeRateAmount.ConvertToApiValue());
        valueList.AddValue("Kod", entity.Code.ConvertToApiValue());
        return valueList;
    }
    
    private Currency MapColumns(Currency entity, MonS3APIDataSelectResult selectResult)
    {
        if(entity == null)
        {
            throw new ArgumentNullException(nameof(entity));
        }
        
        // ID and LastChange are read like any other column, so a mapped Currency carries both its
        // key and its change time.
        entity.Id = selectResult.GetColByName("ID").AsInt;
        entity.LastChange = selectResult.GetColByName("LastChange").AsDateTime;
        entity.Country = selectResult.GetColByName("Zeme").AsString;
        entity.ExchangeRateAmount = selectResult.GetColByName("Mnozstvi").AsInt;
        entity.Code = selectResult.GetColByName("Kod").AsString;

        return entity;
    }
}
