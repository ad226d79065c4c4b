/*
 * Declares the GraphQL filter input for account-assignment records. Only the listed fields become
 * filterable, and text fields use the equal/non-equal string operation type. Debit and credit
 * accounts are matched through the account chart sub-filter, and the last change is filtered as
 * separate date and time parts. Clients can combine conditions with and/or.
 */
using HotChocolate.Data.Filters;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.FilterInputTypes.BaseFields;

namespace Sollaren.S3Api.GraphQL.FilterInputTypes.Agenda.CodeList;

internal class AccountAssignmentAccFilterInputType : FilterInputType<IAccountAssignmentAcc>
{
    protected override void Configure(IFilterInputTypeDescriptor<IAccountAssignmentAcc> descriptor)
    {
        descriptor.BindFieldsExplicitly();
        descriptor.Field(_ => _.Year);
        descriptor.Field(_ => _.ShortCut).Type<EqualNonEqualStringOperationFilterInputType>();
        descriptor.Field(_ => _.Description).Type<EqualNonEqualStringOperationFilterInputType>();
        descriptor.Field(_ => _.AccountDebits).Type<AccountChartSubFilterInputType>();
        descriptor.Field(_ => _.AccountCredits).Type<AccountChartSubFilterInputType>();
        descriptor.Field(_ => _.LastChangeDate).Type<DateOnlyFilterInputType>();
        descriptor.Field(_ => _.LastChangeTime).Type<TimeOnlyFilterInputType>();
        descriptor.AllowAnd().AllowOr();
    }
}
