/*
 * Maps query conditions on IJobOrder. State goes through a custom where-builder for its enum,
 * while the job order type's ShortCut and the company and user Ids map to foreign-key columns for
 * filtering and sorting.
 */
using MonS3API;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Queryable.Mappers.Agenda.Base;
using Sollaren.S3Api.Data.Queryable.Mappers.Utils;
using System;

namespace Sollaren.S3Api.Data.Queryable.Mappers.Agenda.CodeList;

public class JobOrderQueryMapper : QueryMapper<IJobOrder>
{
    public JobOrderQueryMapper(Type entityType) : base(entityType)
    {
        MapWhere(_ => _.State, MapState);
        MapWhereAndSort<string>(_ => _.JobOrderType.ShortCut, "JobOrderType_FK");
        MapWhereAndSort<int>(_ => _.Company.Id, "Company_FK");
        MapWhereAndSort<int>(_ => _.User.Id, "User_FK");
    }

    /// <summary>
    /// Passes the operator and the whole value list to CreateEnumDataWhere, which converts
    /// JobOrderState values with MapJobOrderState and targets the "State" column.
    /// </summary>
    private MonS3APIDataWhere MapState(MonS3APIDataWhereOperator @operator, MonS3APIValueList? values)
    {
        return CreateEnumDataWhere<JobOrderState>(e => e.MapJobOrderState(), "State", @operator, values!);
    }
}
