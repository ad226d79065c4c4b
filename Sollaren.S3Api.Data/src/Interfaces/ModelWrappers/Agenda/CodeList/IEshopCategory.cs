/*
 * Read-only view of an EshopCategory model with an identity, placing a category in one e-shop and
 * one warehouse group by integer keys with non-null navigations. Parent_Id and the Parent
 * navigation, typed IEshopCategory, let categories nest, and IEshop.Categories leads back from the
 * shop. Flags mark non-public and changed entries.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Inventory;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Stock;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Models.Agenda.CodeList;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;

public interface IEshopCategory : IIdentityWrapper<EshopCategory>
{
    DateTime LastChange { get; }
    int Lock { get; }
    int Eshop_FK { get; }
    int Parent_Id { get; }
    int WarehouseGroup_FK { get; }
    EshopCategoryType Type { get; }
    string? Name { get; }
    string? Description { get; }
    string? Note { get; }
    bool IsNoPublic { get; }
    bool Changed { get; }
    Guid EshopCategoryGuid { get; }
    IWarehouseGroup WarehouseGroup { get; }
    IEshop Eshop { get; }
    IEshopCategory Parent { get; }
    IEshopItemCategory CategoryWarehouseStocks { get; }
}
