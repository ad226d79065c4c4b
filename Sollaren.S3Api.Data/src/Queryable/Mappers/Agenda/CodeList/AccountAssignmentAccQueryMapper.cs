/*
 * Lets queries over IAccountAssignmentAcc filter and sort by the debit and credit account numbers.
 * Each nested Account path is paired with its own column, "AccountDebits_FK" or
 * "AccountCredits_FK", through the base MapWhereAndSort helper.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Queryable.Mappers.Agenda.Base;
using System;

namespace Sollaren.S3Api.Data.Queryable.Mappers.Agenda.CodeList;

public class AccountAssignmentAccQueryMapper : QueryMapper<IAccountAssignmentAcc>
{
    public AccountAssignmentAccQueryMapper(Type entityType) : base(entityType)
    {
        MapWhereAndSort<string>(_ => _.AccountDebits.Account, "AccountDebits_FK");
        MapWhereAndSort<string>(_ => _.AccountCredits.Account, "AccountCredits_FK");
    }
}
