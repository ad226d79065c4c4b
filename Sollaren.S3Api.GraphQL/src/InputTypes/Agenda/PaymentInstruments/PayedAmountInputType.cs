/*
 * Declares the GraphQL input object for PayedAmount with the same shape as PaidAmountInputType, so
 * Currency goes through CurrencyRefInputType and Amount keeps the type inferred from its property.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.InputModels.Agenda.PaymentInstruments;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.CodeList;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.PaymentInstruments;

public class PayedAmountInputType : InputObjectType<PayedAmount>
{
    protected override void Configure(IInputObjectTypeDescriptor<PayedAmount> descriptor)
    {
        base.Configure(descriptor);

        descriptor.Field(_ => _.Currency).Type<CurrencyRefInputType>();
        descriptor.Field(_ => _.Amount);
    }
}
