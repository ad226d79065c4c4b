using Sollaren.S3Api.Data.InputModels.Agenda.Order;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.Order;

/// <summary>
/// Upravit vydanou objednávku.
/// </summary>
public class UpdateIssuedOrderInputType : UpdateOrderDocumentInputType<IssuedOrder>
{
}
