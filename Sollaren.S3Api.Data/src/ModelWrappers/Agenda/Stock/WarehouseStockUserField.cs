/*
 * Exposes a warehouse-stock user-field model entity through its interface. Id and
 * WarehouseStock_FK are read from the wrapped entity on each access rather than copied at
 * construction.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Stock;
using Sollaren.S3Api.Data.ModelWrappers.Bases.UserFields;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.Stock;

/// <summary>
/// Uživatelské pole skladové zásoby
/// </summary>
internal class WarehouseStockUserField :
    BaseGlobalUserField<Models.Agenda.Stock.WarehouseStockUserField>,
    IWarehouseStockUserField
{
    public override int Id => OriginalEntity.Id;

    /// <summary>
    /// Reference na skladovou zásobu
    /// </summary>
    public int WarehouseStock_FK => OriginalEntity.WarehouseStock_FK;

    private WarehouseStockUserField(Models.Agenda.Stock.WarehouseStockUserField warehouseStockUserField)
        : base(warehouseStockUserField)
    {
    }

    /// <summary>
    /// This is the only way to build an instance because the constructor is private; the entity is
    /// handed to the base class.
    /// </summary>
    public static IWarehouseStockUserField Create(Models.Agenda.Stock.WarehouseStockUserField warehouseStockUserField)
    {
        return new WarehouseStockUserField(warehouseStockUserField);
    }
}
