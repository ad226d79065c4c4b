/*
 * Exposes a service document as a GraphQL input, reusing the order document base configuration
 * unchanged.
 */
using Sollaren.S3Api.Data.InputModels.Agenda.Order;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.Order;

/// <summary>
/// Služba.
/// </summary>
public class ServiceInputType : OrderDocumentInputType<Service>
{
    protected override void Configure(IInputObjectTypeDescriptor<Service> descriptor)
    {
        base.Configure(descriptor);
    }
}
