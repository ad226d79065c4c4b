/*
 * Exposes a received offer as a GraphQL input with only the fields the shared order document base
 * configures.
 */
using Sollaren.S3Api.Data.InputModels.Agenda.Order;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.Order;

/// <summary>
/// Přijatá nabídka.
/// </summary>
public class ReceivedOfferInputType : OrderDocumentInputType<ReceivedOffer>
{
    protected override void Configure(IInputObjectTypeDescriptor<ReceivedOffer> descriptor)
    {
        base.Configure(descriptor);
    }
}
