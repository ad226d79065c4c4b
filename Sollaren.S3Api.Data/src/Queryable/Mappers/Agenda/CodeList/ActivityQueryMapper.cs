/*
 * Maps query conditions on IActivity. The DocumentType enum goes through a custom where-builder,
 * while the company, centre, job order and operation references map by key to their foreign-key
 * columns for filtering and sorting.
 */
using MonS3API;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Queryable.Mappers.Agenda.Base;
using Sollaren.S3Api.Data.Queryable.Mappers.Utils;
using System;

namespace Sollaren.S3Api.Data.Queryable.Mappers.Agenda.CodeList;

public class ActivityQueryMapper : QueryMapper<IActivity>
{
    public ActivityQueryMapper(Type entityType) : base(entityType)
    {
        MapWhere(_ => _.DocumentType, MapDocumentType);
        // Company is matched by its integer Id while centre, job order and operation use their
        // string ShortCut, so each type argument must match the key's type.
        MapWhereAndSort<int>(_ => _.Company.Id, "Company_FK");
        MapWhereAndSort<string>(_ => _.Centre.ShortCut, "Centre_FK");
        MapWhereAndSort<string>(_ => _.JobOrder.ShortCut, "JobOrder_FK");
        MapWhereAndSort<string>(_ => _.Operation.ShortCut, "Operation_FK");
    }

    /// <summary>
    /// Takes the operator and optional value list that MapWhere passes and hands them on whole to
    /// CreateEnumDataWhere, which converts ActivityDocumentType values with MapActivityDocumentType
    /// against the "DocumentType" column.
    /// </summary>
    private MonS3APIDataWhere MapDocumentType(MonS3APIDataWhereOperator @operator, MonS3APIValueList? values)
    {
        return CreateEnumDataWhere<ActivityDocumentType>(e => e.MapActivityDocumentType(), "DocumentType", @operator, values!);
    }
}
