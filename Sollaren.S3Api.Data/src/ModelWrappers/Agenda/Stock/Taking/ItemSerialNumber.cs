using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Stock.Taking;
using Sollaren.S3Api.Data.ModelWrappers.Bases;
using System;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.Stock.Taking;

/// <summary>
/// Sériové číslo položky inventury
/// </summary>
public class ItemSerialNumber :
    Wrapper<Models.Agenda.Stock.Taking.ItemSerialNumber>,
    IItemSerialNumber
{
    /// <summary>
    /// This class derives from Wrapper rather than IdentityWrapper and has no Id. Year and the two
    /// document references are what tie the row to its item and document header.
    /// </summary>
    public int Year => OriginalEntity.Year;

    /// <summary>
    /// Reference na hlavičku inventurního dokladu (INVLIST)
    /// </summary>
    public int StockTakingDocument_FK => OriginalEntity.StockTakingDocument_FK;

    /// <summary>
    /// Reference na položku dokladu (INVITEMS)
    /// </summary>
    public int StockTakingDocumentItem_FK => OriginalEntity.StockTakingDocumentItem_FK;

    /// <summary>
    /// Název
    /// </summary>
    public string Description => OriginalEntity.Description;

    /// <summary>
    /// (Identifikační) číslo výrobku
    /// </summary>
    public string BarCode => OriginalEntity.BarCode;

    /// <summary>
    /// Datum výroby
    /// </summary>
    public DateOnly DateOfProduction => MapDateOnly(OriginalEntity.DateOfProduction);

    /// <summary>
    /// Příznak, že výrobek je inventariován a je přítomen na skladě
    /// </summary>
    public bool IsPresentInStock => OriginalEntity.IsPresentInStock;

    /// <summary>
    /// Příznak, že je výrobek evidován na skladě
    /// </summary>
    public bool IsRecordedInStock => OriginalEntity.IsRecordedInStock;

    /// <summary>
    /// The constructor is private, so Create is the only way to build one.
    /// </summary>
    private ItemSerialNumber(Models.Agenda.Stock.Taking.ItemSerialNumber originalEntity) : base(originalEntity)
    {
    }

    /// <summary>
    /// The parameter holds the serial-number model, whatever its name says. The model is wrapped as
    /// given, and every property reads from it on each access.
    /// </summary>
    public static IItemSerialNumber Create(Models.Agenda.Stock.Taking.ItemSerialNumber stockTakingDocument)
    {
        return new ItemSerialNumber(stockTakingDocument);
    }
}
