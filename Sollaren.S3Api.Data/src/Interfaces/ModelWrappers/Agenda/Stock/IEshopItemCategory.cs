/*
 * Read-only view of a wrapped EshopItemCategory row. It places an article in a warehouse into a
 * category of an e-shop, with flags for public visibility and deletion and a last-change time.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Models.Agenda.Stock;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Inventory;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Product;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Stock;

public interface IEshopItemCategory : IIdentityWrapper<EshopItemCategory>
{
    DateTime? LastChange { get; }
    bool IsNoPublic { get; }
    bool IsDeleted { get; }

    int Article_FK { get; }
    int Warehouse_FK { get; }
    int Category_FK { get; }
    int Eshop_FK { get; }

    /// <summary>
    /// All four resolved objects are nullable, although every key above is a plain int.
    /// </summary>
    IEshopCategory? Category { get; }
    IEshop? Eshop { get; }
    IArticle? Article { get; }
    IWarehouse? Warehouse { get; }
}
