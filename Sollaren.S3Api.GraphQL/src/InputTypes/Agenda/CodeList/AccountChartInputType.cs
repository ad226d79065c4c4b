/*
 * Maps the AccountChart model to a GraphQL input object in which only Account is forced to be a
 * non-null string. Every other field, including the boolean flags and the three language and
 * description pairs, takes its GraphQL type and nullability from its property.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.CodeList;

public class AccountChartInputType : InputObjectType<AccountChart>
{
    protected override void Configure(IInputObjectTypeDescriptor<AccountChart> descriptor)
    {
        base.Configure(descriptor);

        // AccountChartRefInputType requires this same Account field, so a reference to a chart
        // entry carries this value alone.
        descriptor.Field(_ => _.Account).Type<NonNullType<StringType>>();
        descriptor.Field(_ => _.Name);
        descriptor.Field(_ => _.RowFullStatement);
        descriptor.Field(_ => _.TransferAccount);
        descriptor.Field(_ => _.Note);
        descriptor.Field(_ => _.RowSummaryStatement);
        descriptor.Field(_ => _.Type);
        descriptor.Field(_ => _.Subtype1);
        descriptor.Field(_ => _.Subtype2);
        descriptor.Field(_ => _.IsInternalAccount);
        descriptor.Field(_ => _.IsTechnicalAccount);
        descriptor.Field(_ => _.IsAllowanceAccount);
        descriptor.Field(_ => _.OperationType);
        descriptor.Field(_ => _.IsOffBalanceTransfer);
        descriptor.Field(_ => _.Language1);
        descriptor.Field(_ => _.Language1_Description);
        descriptor.Field(_ => _.Language2);
        descriptor.Field(_ => _.Language2_Description);
        descriptor.Field(_ => _.Language3);
        descriptor.Field(_ => _.Language3_Description);
    }
}
