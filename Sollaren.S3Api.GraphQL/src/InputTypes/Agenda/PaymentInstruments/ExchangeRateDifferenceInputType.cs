/*
 * Exposes the ExchangeRateDifference input model to GraphQL as an input object whose three fields,
 * Type, Revaluation and Amount, take types inferred from the model's properties.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.InputModels.Agenda.PaymentInstruments;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.PaymentInstruments;

public class ExchangeRateDifferenceInputType : InputObjectType<ExchangeRateDifference>
{
    protected override void Configure(IInputObjectTypeDescriptor<ExchangeRateDifference> descriptor)
    {
        base.Configure(descriptor);

        descriptor.Field(_ => _.Type);
        descriptor.Field(_ => _.Revaluation);
        descriptor.Field(_ => _.Amount);
    }
}
