/*
 * Maps DefinitionSalePrice records between the model and MonS3API rows in both directions. On the
 * read side, Map(selectResult, columnNames) checks its arguments and creates an empty entity, and
 * MapColumns sets its thirteen properties by column name. On the write side, Map(entity) adds the
 * same thirteen columns to a MonS3APIDataValueList. Each record refers to an article, a warehouse
 * and a price level, and holds two calculation settings, two calculation modes and five
 * percentages.
 */
using System;
using System.Collections.Generic;
using MonS3API;
using Sollaren.S3Api.Data.Models.Agenda.CodeList;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Queryable.QueryContext.Mappers;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Agenda.CodeList;

public class DefinitionSalePriceMapper : IModelMapper<DefinitionSalePrice>
{
    public DefinitionSalePrice Map(MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
    {
        if(selectResult == null)
        {
            throw new ArgumentNullException(nameof(selectResult));
        }
        if(columnNames == null)
        {
            throw new ArgumentNullException(nameof(columnNames));
        }
        
        var entity = new DefinitionSalePrice();
        
        return MapColumns(entity, selectResult);
    }
    
    public MonS3APIDataValueList Map(DefinitionSalePrice entity)
    {
        if(entity == null)
        {
            throw new ArgumentNullException(nameof(entity));
        }
        var valueList = new MonS3APIDataValueList();
        // The record's key is the ID_SkZasCen column rather than ID, and Cislo here carries
        // ArticleFK, not the record's own key.
        valueList.AddValue("ID_SkZasCen", entity.Id.ConvertToApiValue());
        valueList.AddValue("Cislo", entity.ArticleFK.ConvertToApiValue());
        valueList.AddValue("Sklad", entity.WarehouseFK.ConvertToApiValue());
        valueList.AddValue("Zkratka", entity.PriceLevelFK.ConvertToApiValue());
        // Column suffixes A and B pair with the plain and 2_5 properties: VychA and VychB hold
        // PriceCalculation, and SpusobZmA and SpusobZmB hold the calculation mode.
        valueList.AddValue("VychA", entity.PriceCalculation.ConvertToApiValue());
        valueList.AddValue("VychB", entity.PriceCalculation2_5.ConvertToApiValue());
        valueList.AddValue("SpusobZmA", entity.PriceCalculationMode.ConvertToApiValue());
        valueList.AddValue("SpusobZmB", entity.PriceCalculationMode2_5.ConvertToApiValue());
        // Pozad1 through Pozad5 map one to one, in order, onto PercentageCalculation1 through
        // PercentageCalculation5.
        valueList.AddValue("Pozad1", entity.PercentageCalculation1.ConvertToApiValue());
        valueList.AddValue("Pozad2", entity.PercentageCalculation2.ConvertToApiValue());
        valueList.AddValue("Pozad3", entity.PercentageCalculation3.ConvertToApiValue());
        valueList.AddValue("Pozad4", entity.PercentageCalculation4.ConvertToApiValue());
        valueList.AddValue("Pozad5", entity.PercentageCalculation5.ConvertToApiValue());
        return valueList;
    }
    
    private DefinitionSalePrice MapColumns(DefinitionSalePrice entity, MonS3APIDataSelectResult selectResult)
    {
        if(entity == null)
        {
            throw new ArgumentNullException(nameof(entity));
        }
        
        // The key and the article and warehouse references are read as int, but PriceLevelFK comes
        // from Zkratka as a string, so the price level is referenced by text.
        entity.Id = selectResult.GetColByName("ID_SkZasCen").AsInt;
        entity.ArticleFK = selectResult.GetColByName("Cislo").AsInt;
        entity.WarehouseFK = selectResult.GetColByName("Sklad").AsInt;
        entity.PriceLevelFK = selectResult.GetColByName("Zkratka").AsString;
        entity.PriceCalculation = selectResult.GetColByName("VychA").AsString;
        entity.PriceCalculation2_5 = selectResult.GetColByName("VychB").AsString;
        entity.PriceCalculationMode = selectResult.GetColByName("SpusobZmA").AsString;
        entity.PriceCalculationMode2_5 = selectResult.GetColByName("SpusobZmB").AsString;
        // The five percentages are read with AsDecimal, while the calculation and mode columns
        // above are read as strings.
        entity.PercentageCalculation1 = selectResult.GetColByName("Pozad1").AsDecimal;
        entity.PercentageCalculation2 = selectResult.GetColByName("Pozad2").AsDecimal;
        entity.PercentageCalculation3 = selectResult.GetColByName("Pozad3").AsDecimal;
        entity.PercentageCalculation4 = selectResult.GetColByName("Pozad4").AsDecimal;
        entity.PercentageCalculation5 = selectResult.GetColByName("Pozad5").AsDecimal;

        return entity;
    }
}
