using System.Collections.Generic;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Stock.Taking;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Inventory;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Product;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Stock.Taking;
using Sollaren.S3Api.Data.ModelWrappers.Bases;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.Stock.Taking;

/// <summary>
/// Položka inventurního dokladu v Inventura
/// </summary>
public class StockTakingDocumentItem :
    IdentityWrapper<Models.Agenda.Stock.Taking.StockTakingDocumentItem>,
    IStockTakingDocumentItem
{
    public override int Id => OriginalEntity.Id;

    public int Year => OriginalEntity.Year;

    /// <summary>
    /// Reference na hlavičku inventurního dokladu
    /// </summary>
    public int StockTakingDocument_FK => OriginalEntity.StockTakingDocument_FK;

    /// <summary>
    /// The stored Type value is parsed into StockTakingDocumentItemType on every read through the
    /// ParseStockTakingDocumentItemType extension. How an unknown stored value is treated is
    /// decided there.
    /// </summary>
    public StockTakingDocumentItemType Type => OriginalEntity.Type.ParseStockTakingDocumentItemType();
        
    /// <summary>
    /// MasterId_FK and HeadID_FK are passed through exactly as stored, with no lookup.
    /// </summary>
    public int MasterId_FK => OriginalEntity.MasterId_FK;

    public int HeadID_FK => OriginalEntity.HeadID_FK;

    public int Warehouse_FK => OriginalEntity.Warehouse_FK;

    public int Article_FK => OriginalEntity.Article_FK;

    /// <summary>
    /// Název položky
    /// </summary>
    public string Description => OriginalEntity.Description;

    /// <summary>
    /// Zkratka
    /// </summary>
    public string ShortCut => OriginalEntity.ShortCut;

    public int WarehouseGroup_FK => OriginalEntity.WarehouseGroup_FK;

    /// <summary>
    /// M. j.
    /// </summary>
    public string MeasureUnit => OriginalEntity.MeasureUnit;

    /// <summary>
    /// Množství komponent
    /// </summary>
    public decimal ComponentAmount => OriginalEntity.ComponentAmount;

    /// <summary>
    /// Evidované sériové výrobky
    /// </summary>
    public decimal SerialNumbersAmount => OriginalEntity.SerialNumbersAmount;

    /// <summary>
    /// Evidované množství
    /// </summary>
    public decimal InventoryAmount => OriginalEntity.InventoryAmount;

    /// <summary>
    /// Warehouse, Article and WarehouseGroup are the navigation counterparts of the foreign keys
    /// named beside them. They are nullable, so a key whose record is not attached reads as null.
    /// </summary>
    public IWarehouse? Warehouse { get; } // int Warehouse_FK

    public IArticle? Article { get; } // int Article_FK

    public IWarehouseGroup? WarehouseGroup { get; } // int WarehouseGroup_FK


    /// <summary>
    /// Nested items use the same wrapper type as their parent item.
    /// </summary>
    public IEnumerable<IStockTakingDocumentItem> SubItems { get; }

    // Pokud jde o polozku s evidenci SN, pak existuje tento rozsireny vyber
    public IEnumerable<IItemSerialNumber> ItemSerialNumbers { get; }

    /// <summary>
    /// The constructor is private, so Create is the only way to build one.
    /// </summary>
    private StockTakingDocumentItem(Models.Agenda.Stock.Taking.StockTakingDocumentItem originalEntity)
        : base(originalEntity)
    {
    }

    public static IStockTakingDocumentItem Create(Models.Agenda.Stock.Taking.StockTakingDocumentItem stockTakingDocumentItem)
    {
        return new StockTakingDocumentItem(stockTakingDocumentItem);
    }
}
