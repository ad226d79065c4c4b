/*
 * Binds PaymentMean to a GraphQL input object with Amount, Price and NonMonetaryPayment fields.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.InputModels.Agenda.PaymentInstruments;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.CodeList;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.PaymentInstruments;

public class PaymentMeanInputType : InputObjectType<PaymentMean>
{
    protected override void Configure(IInputObjectTypeDescriptor<PaymentMean> descriptor)
    {
        base.Configure(descriptor);

        descriptor.Field(_ => _.Amount);
        descriptor.Field(_ => _.Price);
        // The explicit Type call replaces the type HotChocolate would infer from the property, so
        // clients supply this field as a NonMonetaryPaymentRefInputType object.
        descriptor.Field(_ => _.NonMonetaryPayment).Type<NonMonetaryPaymentRefInputType>();
    }
}
