/*
 * User field for warehouse stock with no members beyond BaseUserField.
 */
using Sollaren.S3Api.Data.InputModels.Bases;

namespace Sollaren.S3Api.Data.InputModels.Agenda.Stock.Parts;

public class WarehouseStockUserField : BaseUserField
{
}
