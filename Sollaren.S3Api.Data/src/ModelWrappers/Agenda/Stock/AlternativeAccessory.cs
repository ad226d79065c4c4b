/*
 * Read-only view over a stored alternative-accessory row. Plain columns pass straight through from
 * the entity, while the two type columns are converted to enums each time they are read. Callers
 * get instances only through Create, which returns the IAlternativeAccessory interface.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Stock;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Inventory;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Product;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Stock;
using Sollaren.S3Api.Data.ModelWrappers.Bases;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.Stock;

public class AlternativeAccessory : Wrapper<Models.Agenda.Stock.AlternativeAccessory>, IAlternativeAccessory
{
    /// <summary>
    /// Type and AlternativeType are converted from the raw entity values by extension methods on
    /// each read. Nothing is cached, so the conversion work, and any failure it raises, happens at
    /// the point of access.
    /// </summary>
    public AlternativeAccessoryType Type => OriginalEntity.Type.ParseAlternativeAccessoryType();
    public AlternativeAccessoryAlternativeType AlternativeType => OriginalEntity.AlternativeType.ParseAlternativeAccessoryAlternativeType();
    public int Sequence => OriginalEntity.Sequence;
    public string Description => OriginalEntity.Description;
    public decimal ComponentAmount => OriginalEntity.ComponentAmount;
    public bool IsSymetric => OriginalEntity.IsSymetric;
    /// <summary>
    /// Foreign keys are returned as stored integers, and no related row is looked up here.
    /// </summary>
    public int Warehouse_FK => OriginalEntity.Warehouse_FK;
    public int Article_FK => OriginalEntity.Article_FK;
    public int WarehouseComponent_FK => OriginalEntity.WarehouseComponent_FK;
    public int ArticleComponent_FK => OriginalEntity.ArticleComponent_FK;

    public IWarehouse Warehouse { get; }
    public IArticle Article { get; }

    private AlternativeAccessory(Models.Agenda.Stock.AlternativeAccessory alternativeAccessory) : base(alternativeAccessory) { }

    public static IAlternativeAccessory Create(Models.Agenda.Stock.AlternativeAccessory alternativeAccessory) => new AlternativeAccessory(alternativeAccessory);
}
