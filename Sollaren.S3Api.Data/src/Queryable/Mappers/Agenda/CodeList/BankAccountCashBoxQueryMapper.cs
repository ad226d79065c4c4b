/*
 * Lets queries over IBankAccountCashBox filter and sort by the primary account's Account value,
 * mapped to the "PrimaryAccount_FK" column through MapWhereAndSort.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Queryable.Mappers.Agenda.Base;
using System;

namespace Sollaren.S3Api.Data.Queryable.Mappers.Agenda.CodeList;

public class BankAccountCashBoxQueryMapper : QueryMapper<IBankAccountCashBox>
{
    public BankAccountCashBoxQueryMapper(Type entityType) : base(entityType)
    {
        MapWhereAndSort<string>(_ => _.PrimaryAccount.Account, "PrimaryAccount_FK");
    }
}
