/*
 * Defines the reference input for an account chart entry as a single required Account string.
 * Account assignment inputs and bank account inputs nest it.
 */
using System.Linq.Expressions;
using HotChocolate.Types;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.CodeList;

public class AccountChartRefInputType : InputObjectType<AccountChartRef>
{
    protected override void Configure(IInputObjectTypeDescriptor<AccountChartRef> descriptor)
    {
        base.Configure(descriptor);

        descriptor.Field(_ => _.Account).Type<NonNullType<StringType>>();
    }
}
