/*
 * Maps where conditions on IStockItem's DocumentType to the "DocumentType" column, converting enum
 * values with MapStockItemDocumentType through the base MapWhereEnum helper.
 */
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Stock.Document;
using Sollaren.S3Api.Data.Queryable.Mappers.Agenda.Base;
using System;

namespace Sollaren.S3Api.Data.Queryable.Mappers.Agenda.Stock.Document;

public class StockItemQueryMapper : QueryMapper<IStockItem>
{
    public StockItemQueryMapper(Type entityType) : base(entityType)
    {
        MapWhereEnum(d => d.DocumentType, "DocumentType", e => e.MapStockItemDocumentType());
    }
}
