/*
 * Maps where conditions on IAccountMovement's Column property to the "Column" column, converting
 * each enum value with the MapAccountMovementColumn extension; no sort mapping is given here.
 */
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Queryable.Mappers.Agenda.Base;
using System;

namespace Sollaren.S3Api.Data.Queryable.Mappers.Agenda.CodeList;

public class AccountMovementQueryMapper : QueryMapper<IAccountMovement>
{
    public AccountMovementQueryMapper(Type entityType) : base(entityType)
    {
        MapWhereEnum(m => m.Column, "Column", e => e.MapAccountMovementColumn());
    }
}
