/*
 * Defines the reference input for a bank account or cash box, which holds only ShortCut. ShortCut
 * is a non-null string, so every reference must name its key.
 */
using System.Linq.Expressions;
using HotChocolate.Types;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.CodeList;

internal class BankAccountCashBoxRefInputType : InputObjectType<BankAccountCashBoxRef>
{
    protected override void Configure(IInputObjectTypeDescriptor<BankAccountCashBoxRef> descriptor)
    {
        base.Configure(descriptor);

        descriptor.Field(_ => _.ShortCut).Type<NonNullType<StringType>>();
    }
}
