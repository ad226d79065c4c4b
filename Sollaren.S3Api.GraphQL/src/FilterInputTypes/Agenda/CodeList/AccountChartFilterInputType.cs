/*
 * Provides two filter shapes for IAccountChart. The full one is for querying the chart directly.
 * The narrow sub filter is for when another model's field points at an account, as
 * BankAccountCashBoxFilterInputType does for PrimaryAccount.
 */
using HotChocolate.Data.Filters;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.FilterInputTypes.BaseFields;

namespace Sollaren.S3Api.GraphQL.FilterInputTypes.Agenda.CodeList
{
    internal class AccountChartFilterInputType : FilterInputType<IAccountChart>
    {
        protected override void Configure(IFilterInputTypeDescriptor<IAccountChart> descriptor)
        {
            descriptor.BindFieldsExplicitly();

            // With no Type call, Year gets whatever filter type HotChocolate's conventions infer
            // from its CLR type.
            descriptor
                .Field(_ => _.Year);

            descriptor
                .Field(_ => _.Account)
                .Type<EqualNonEqualStringOperationFilterInputType>();

            descriptor
                .Field(_ => _.Name)
                .Type<EqualNonEqualStringOperationFilterInputType>();

            descriptor.Field(_ => _.LastChangeDate)
                .Type<DateOnlyFilterInputType>();

            descriptor.Field(_ => _.LastChangeTime)
                .Type<TimeOnlyFilterInputType>();

            descriptor
                .AllowAnd()
                .AllowOr();
        }
    }

    internal class AccountChartSubFilterInputType : FilterInputType<IAccountChart>
    {
        protected override void Configure(IFilterInputTypeDescriptor<IAccountChart> descriptor)
        {
            descriptor.BindFieldsExplicitly();

            // Both classes filter the same model, so this sub type is given its own schema name to
            // keep it apart from the full filter's type name.
            descriptor.Name("AccountChartSubFilterInputType");

            descriptor
                .Field(_ => _.Account)
                .Type<EqualNonEqualStringOperationFilterInputType>();
        }
    }
}
