/*
 * Extends IGlobalUserField over the WarehouseStockUserField model and adds one getter-only member,
 * the integer WarehouseStock_FK.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases.UserFields;
using Sollaren.S3Api.Data.Models.Agenda.Stock;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Stock;

public interface IWarehouseStockUserField : IGlobalUserField<WarehouseStockUserField>
{
    /// <summary>
    /// Identifikátor skladové karty.
    /// </summary>
    int WarehouseStock_FK { get; }
}
