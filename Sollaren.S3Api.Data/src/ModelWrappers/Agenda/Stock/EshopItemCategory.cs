/*
 * Read-only wrapper over a stored e-shop item category row. It exposes the integer Id, the flags
 * and the foreign keys straight from the entity, and instances are built only through Create.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Inventory;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Product;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Stock;
using Sollaren.S3Api.Data.ModelWrappers.Bases;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.Stock;

public class EshopItemCategory : IdentityWrapper<Models.Agenda.Stock.EshopItemCategory>, IEshopItemCategory
{
    public override int Id => OriginalEntity.Id;
    /// <summary>
    /// LastChange is the only member not passed through directly: the raw value goes through
    /// MapNullableDateTime from the base chain before it is returned.
    /// </summary>
    public DateTime? LastChange => MapNullableDateTime(OriginalEntity.LastChange);
    public bool IsNoPublic => OriginalEntity.IsNoPublic;
    public bool IsDeleted => OriginalEntity.IsDeleted;
    /// <summary>
    /// The _FK properties return the stored keys as they are, without loading the related rows.
    /// </summary>
    public int Article_FK => OriginalEntity.Article_FK;
    public int Warehouse_FK => OriginalEntity.Warehouse_FK;
    public int Category_FK => OriginalEntity.Category_FK;
    public int Eshop_FK => OriginalEntity.Eshop_FK;
    
    public IEshopCategory Category { get; }
    public IEshop Eshop { get; }
    public IArticle Article { get; }
    public IWarehouse Warehouse { get; }

    private EshopItemCategory(Models.Agenda.Stock.EshopItemCategory originalEntity) : base(originalEntity) { }

    public static IEshopItemCategory Create(Models.Agenda.Stock.EshopItemCategory eshopItemCategory) => new EshopItemCategory(eshopItemCategory);
}
