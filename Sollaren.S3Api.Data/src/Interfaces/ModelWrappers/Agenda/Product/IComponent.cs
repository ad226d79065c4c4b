/*
 * Read-only view of a wrapped Component row with the same shape as ICharge. Article is never null
 * here, but Warehouse may be null even though ComponentWarehouseFK is a plain int.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Inventory;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Models.Agenda.Product;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Product;

public interface IComponent : IIdentityWrapper<Component>
{
    int Sequence { get; }
    decimal ComponentAmount { get; }
    int ArticleFK { get; }
    int ComponentArticleFK { get; }
    int ComponentWarehouseFK { get; }

    IArticle Article { get; }
    IWarehouse? Warehouse { get; }
}
