/*
 * Read-only view of a wrapped Charge row with the same shape as IComponent. It is a numbered entry
 * that links an article to a component article and warehouse by integer keys, with an amount.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Inventory;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Models.Agenda.Product;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Product;

public interface ICharge : IIdentityWrapper<Charge>
{
    int Sequence { get; }
    decimal ChargeAmount { get; }
    int ArticleFK { get; }
    int ComponentArticleFK { get; }
    int ComponentWarehouseFK { get; }

    IArticle Article { get; }
    IWarehouse? Warehouse { get; }
}
