/*
 * Maps the PaidAmount input model to a GraphQL input object, where Amount keeps its inferred type
 * while Currency is forced to CurrencyRefInputType instead of the property's own CLR type.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.InputModels.Agenda.PaymentInstruments;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.CodeList;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.PaymentInstruments;

public class PaidAmountInputType : InputObjectType<PaidAmount>
{
    protected override void Configure(IInputObjectTypeDescriptor<PaidAmount> descriptor)
    {
        base.Configure(descriptor);

        descriptor.Field(_ => _.Currency).Type<CurrencyRefInputType>();
        descriptor.Field(_ => _.Amount);
    }
}
