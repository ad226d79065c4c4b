/*
 * Builds the update input for an issued offer from the shared update order document configuration,
 * adding the OSS country field mapped to StateRefInputType.
 */
using Sollaren.S3Api.Data.InputModels.Agenda.Order;
using Sollaren.S3Api.Data.InputModels.Main.CodeList;
using Sollaren.S3Api.GraphQL.InputTypes.Main.CodeList;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.Order;

/// <summary>
/// Upravit vydanou nabídku.
/// </summary>
public class UpdateIssuedOfferInputType : UpdateOrderDocumentInputType<IssuedOffer>
{
    protected override void Configure(IInputObjectTypeDescriptor<IssuedOffer> descriptor)
    {
        base.Configure(descriptor);

        descriptor.Field<StateRef>(_ => _.OssCountry).Type<StateRefInputType>();
    }
}
