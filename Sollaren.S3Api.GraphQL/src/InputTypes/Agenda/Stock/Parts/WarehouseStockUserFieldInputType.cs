/*
 * Exposes warehouse stock user fields as GraphQL input through the shared user-field base.
 */
using Sollaren.S3Api.Data.InputModels.Agenda.Stock.Parts;
using Sollaren.S3Api.GraphQL.InputTypes.Bases;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.Stock.Parts;

public class WarehouseStockUserFieldInputType : BaseUserFieldInputType<WarehouseStockUserField>
{
}
