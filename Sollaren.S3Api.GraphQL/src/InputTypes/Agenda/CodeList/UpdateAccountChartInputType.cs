/*
 * Declares the GraphQL update input for an AccountChart entry, which is a flat record. Its only
 * explicit type setting makes Account a required string. Every other field takes its GraphQL type
 * from the model property, including the flags and the three language and description pairs.
 */
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.InputTypes.Bases;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.CodeList;

public class UpdateAccountChartInputType : BaseUpdateInputObjectType<AccountChart>
{
    /// <summary>
    /// The HotChocolate namespace is written out in full because this file has no using directive
    /// for it.
    /// </summary>
    protected override void Configure(HotChocolate.Types.IInputObjectTypeDescriptor<AccountChart> descriptor)
    {
        base.Configure(descriptor);

        // Account is the only field forced to be non-null, so a request that omits it fails schema
        // validation.
        descriptor.Field(_ => _.Account).Type<HotChocolate.Types.NonNullType<HotChocolate.Types.StringType>>();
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
