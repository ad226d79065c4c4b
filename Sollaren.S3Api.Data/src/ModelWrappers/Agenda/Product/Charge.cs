/*
 * Read-only ICharge view over one stored charge row. The row ties an article to a component
 * article and warehouse, with an amount and a sequence. Getters read the model entity on every
 * access, and the Article and Warehouse references are get-only properties kept apart from the
 * integer keys.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Inventory;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Product;
using Sollaren.S3Api.Data.ModelWrappers.Bases;
using mod = Sollaren.S3Api.Data.Models.Agenda.Product;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.Product;

public class Charge : IdentityWrapper<mod::Charge>, ICharge
{
    #region Field Getters

    /// <summary>
    /// Always mirrors the entity's Id.
    /// </summary>
    public override int Id
        => OriginalEntity.Id;

    public int Sequence => OriginalEntity.Sequence;

    public decimal ChargeAmount => OriginalEntity.ChargeAmount;

    public int ArticleFK => OriginalEntity.ArticleFK;

    public int ComponentArticleFK => OriginalEntity.ComponentArticleFK;

    public int ComponentWarehouseFK => OriginalEntity.ComponentWarehouseFK;

    #endregion

    #region Reference Getters

    public IArticle? Article { get; }

    public IWarehouse? Warehouse { get; }

    #endregion

    #region Constructors

    /// <summary>
    /// The parameter is named Charge, so it hides the type name inside the constructor and
    /// base(Charge) passes the entity. In Create, the first Charge is the type and the second is
    /// the argument.
    /// </summary>
    private Charge(mod::Charge Charge) : base(Charge) { }

    #endregion

    #region Factory Methods

    public static ICharge Create(mod::Charge Charge) 
        => new Charge(Charge);

    #endregion
}
