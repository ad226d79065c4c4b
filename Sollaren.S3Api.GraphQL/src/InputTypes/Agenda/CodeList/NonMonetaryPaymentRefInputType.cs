/*
 * Defines the GraphQL input that references a non-monetary payment by its code.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;
using System;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.CodeList
{
    public class NonMonetaryPaymentRefInputType : InputObjectType<NonMonetaryPaymentRef>
    {
        protected override void Configure(IInputObjectTypeDescriptor<NonMonetaryPaymentRef> descriptor)
        {
            base.Configure(descriptor);

            // Code is wrapped in NonNullType, so a reference lacking a code is rejected during
            // validation.
            descriptor.Field(_ => _.Code).Type<NonNullType<StringType>>();
        }
    }
}
