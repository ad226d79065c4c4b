using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Stock.Document;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Stock.Movement;
using Sollaren.S3Api.Data.ModelWrappers.Bases;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.Stock.Movement;

/// <summary>
/// Entita STKMOVE
/// </summary> 
public class StockMovement :
    IdentityWrapper<Models.Agenda.Stock.Movement.StockMovement>,
    IStockMovement
{
    /// <summary>
    /// SourceDocumentType is parsed from the stored value on each read through
    /// ParseStockItemDocumentType. DocumentId, StockItemId and MovementId are plain stored numbers
    /// and are not resolved to records.
    /// </summary>
    public override int Id => OriginalEntity.Id;

    /// <summary>
    /// Ucetni rok
    /// </summary>
    public int Year => OriginalEntity.Year;

    /// <summary>
    /// Zdrojovy modul
    /// </summary>
    public StockItemDocumentType SourceDocumentType => OriginalEntity.SourceDocumentType.ParseStockItemDocumentType();

    /// <summary>
    /// Id dokladu
    /// </summary>
    public int DocumentId => OriginalEntity.DocumentId;

    /// <summary>
    /// Id polozky dokladu
    /// </summary>
    public int StockItemId => OriginalEntity.StockItemId;

    /// <summary>
    /// Id pohybu
    /// </summary>
    public int MovementId => OriginalEntity.MovementId;
    
    /// <summary>
    /// Reference na artikl
    /// </summary>
    public int Article_FK => OriginalEntity.Article_FK;

    /// <summary>
    /// Reference na sklad
    /// </summary>
    public int Warehouse_FK => OriginalEntity.Warehouse_FK;

    /// <summary>
    /// The constructor is private, so Create is the only way to build one.
    /// </summary>
    private StockMovement(Models.Agenda.Stock.Movement.StockMovement stockMovement)
        :base(stockMovement)
    {
    }

    /// <summary>
    /// The model is wrapped as given and returned as IStockMovement.
    /// </summary>
    public static IStockMovement Create(Models.Agenda.Stock.Movement.StockMovement stockMovement)
    {
        return new StockMovement(stockMovement);
    }
}
