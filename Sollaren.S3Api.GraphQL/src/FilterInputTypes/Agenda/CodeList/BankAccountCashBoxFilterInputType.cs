/*
 * Offers a full filter for IBankAccountCashBox and a sub filter reduced to ShortCut, for use from
 * other models' filters.
 */
using HotChocolate.Data.Filters;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.FilterInputTypes.BaseFields;

namespace Sollaren.S3Api.GraphQL.FilterInputTypes.Agenda.CodeList
{
    internal class BankAccountCashBoxFilterInputType : FilterInputType<IBankAccountCashBox>
    {
        protected override void Configure(IFilterInputTypeDescriptor<IBankAccountCashBox> descriptor)
        {
            descriptor.BindFieldsExplicitly();

            descriptor
                .Field(_ => _.Year);

            descriptor
                .Field(_ => _.ShortCut)
                .Type<EqualNonEqualStringOperationFilterInputType>();

            descriptor
                .Field(_ => _.Description)
                .Type<EqualNonEqualStringOperationFilterInputType>();

            // PrimaryAccount is a nested IAccountChart. The sub filter limits it to Account, so a
            // query can select cash boxes by the primary account's Account value without exposing
            // the rest of the chart.
            descriptor
                .Field(_ => _.PrimaryAccount)
                .Type<AccountChartSubFilterInputType>();

            descriptor
                .Field(_ => _.LastChangeDate)
                .Type<DateOnlyFilterInputType>();

            descriptor
                .Field(_ => _.LastChangeTime)
                .Type<TimeOnlyFilterInputType>();

            descriptor
                .AllowAnd()
                .AllowOr();
        }
    }

    internal class BankAccountCashBoxSubFilterInputType : FilterInputType<IBankAccountCashBox>
    {
        protected override void Configure(IFilterInputTypeDescriptor<IBankAccountCashBox> descriptor)
        {
            // Because binding is explicit, ShortCut is the only field of this sub filter.
            descriptor.BindFieldsExplicitly();

            // The explicit name keeps this sub type from clashing with the full filter built on
            // the same interface.
            descriptor.Name("BankAccountCashBoxSubFilterInputType");

            descriptor
                .Field(_ => _.ShortCut)
                .Type<EqualNonEqualStringOperationFilterInputType>();
        }
    }
}
