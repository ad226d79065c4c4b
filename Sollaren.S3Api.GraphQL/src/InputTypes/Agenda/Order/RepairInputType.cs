/*
 * Exposes a repair document as a GraphQL input, reusing the order document base configuration
 * unchanged.
 */
using Sollaren.S3Api.Data.InputModels.Agenda.Order;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.Order;

/// <summary>
/// Oprava.
/// </summary>
public class RepairInputType : OrderDocumentInputType<Repair>
{
    protected override void Configure(IInputObjectTypeDescriptor<Repair> descriptor)
    {
        base.Configure(descriptor);
    }
}
