/*
 * GraphQL input for an IssuedOffer that takes the OrderDocumentInputType setup and changes a
 * single field.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.InputModels.Agenda.Order;
using Sollaren.S3Api.Data.InputModels.Main.CodeList;
using Sollaren.S3Api.GraphQL.InputTypes.Main.CodeList;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.Order;

public class IssuedOfferInputType : OrderDocumentInputType<IssuedOffer>
{
    protected override void Configure(IInputObjectTypeDescriptor<IssuedOffer> descriptor)
    {
        base.Configure(descriptor);
        // OssCountry takes its input shape from StateRefInputType, not from the type HotChocolate
        // would infer from the property.
        descriptor.Field(_ => _.OssCountry).Type<StateRefInputType>();
    }
}
