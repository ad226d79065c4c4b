/*
 * Defines the GraphQL input that points to a currency by its code, with optional exchange-rate
 * figures alongside.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;
using System;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.CodeList
{
    public class CurrencyRefInputType : InputObjectType<CurrencyRef>
    {
        protected override void Configure(IInputObjectTypeDescriptor<CurrencyRef> descriptor)
        {
            base.Configure(descriptor);

            // Code is the only required field. ExchangeRate and ExchangeRateAmount take the types
            // inferred from the model.
            descriptor.Field(_ => _.Code).Type<NonNullType<StringType>>();
            descriptor.Field(_ => _.ExchangeRate);
            descriptor.Field(_ => _.ExchangeRateAmount);
        }
    }
}
