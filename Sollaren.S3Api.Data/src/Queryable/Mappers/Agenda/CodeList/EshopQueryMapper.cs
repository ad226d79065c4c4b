/*
 * Maps where conditions on IEshop's ShopType to the "ShopType" column, converting each enum value
 * with the MapEshopShopType extension through the base MapWhereEnum helper.
 */
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Queryable.Mappers.Agenda.Base;
using System;

namespace Sollaren.S3Api.Data.Queryable.Mappers.Agenda.CodeList;

public class EshopQueryMapper : QueryMapper<IEshop>
{
    public EshopQueryMapper(Type entityType) : base(entityType)
    {
        MapWhereEnum(_ => _.ShopType, "ShopType", e => e.MapEshopShopType());
    }
}
