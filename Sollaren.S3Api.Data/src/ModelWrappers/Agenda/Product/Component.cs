using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Inventory;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Product;
using Sollaren.S3Api.Data.ModelWrappers.Bases;
using mod = Sollaren.S3Api.Data.Models.Agenda.Product;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.Product;

/// <summary>
/// Read-only IComponent view over one stored component row linking an article to a component
/// article in a warehouse, with an amount and a sequence. Each getter goes to the model entity on
/// every read, and instances come only from Create.
/// </summary>
public class Component : IdentityWrapper<mod::Component>, IComponent
{
    #region Field Getters

    /// <summary>
    /// Returns the entity's own Id and keeps no cached value.
    /// </summary>
    public override int Id
        => OriginalEntity.Id;

    public int Sequence => OriginalEntity.Sequence;

    public decimal ComponentAmount => OriginalEntity.ComponentAmount;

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
    /// The parameter named Component shadows the class name in this scope, so base(Component)
    /// receives the entity instance.
    /// </summary>
    private Component(mod::Component Component) : base(Component) { }

    #endregion

    #region Factory Methods

    public static IComponent Create(mod::Component Component) 
        => new Component(Component);

    #endregion
}
