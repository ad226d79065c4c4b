using System.Collections.Generic;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Stock.Taking;
using Sollaren.S3Api.Data.ModelWrappers.Bases;
using System;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.Stock.Taking;

/// <summary>
/// Hlavička inventurního dokladu
/// </summary>
public class StockTakingDocument :
    IdentityWrapper<Models.Agenda.Stock.Taking.StockTakingDocument>,
    IStockTakingDocument
{
    public override int Id => OriginalEntity.Id;

    /// <summary>
    /// Year sits next to Id here, as it does on the items and serial numbers that point back to
    /// this header.
    /// </summary>
    public int Year => OriginalEntity.Year;


    /// <summary>
    /// Reference na hlavicku inventury.
    /// </summary>
    public int StockTakingId => OriginalEntity.StockTakingId_FK;

    /// <summary>
    /// Přidělené číslo dokladu
    /// </summary>
    public int StockTakingDocumentId => OriginalEntity.StockTakingDocumentId;

    /// <summary>
    /// Popis dokladu
    /// </summary>
    public string Description => OriginalEntity.Description;

    /// <summary>
    /// Vystaveno zaměstnancem
    /// </summary>
    public string IssuedByEmployee => OriginalEntity.IssuedByEmployee;

    /// <summary>
    /// Přezkoumal zaměstnanec
    /// </summary>
    public string CheckedByEmployee => OriginalEntity.CheckedByEmployee;

    /// <summary>
    /// Libovolný text poznámky
    /// </summary>
    public string Note => OriginalEntity.Note;


    /// <summary>
    /// The date goes through the base MapDateOnly helper, so callers get a DateOnly rather than the
    /// stored form.
    /// </summary>
    public DateOnly LastChangeDate => MapDateOnly(OriginalEntity.LastChangeDate);


    /// <summary>
    /// The time of the last change is kept apart from the date. Combine LastChangeDate and
    /// LastChangeTime to get a single moment.
    /// </summary>
    public TimeOnly LastChangeTime => MapTimeOnly(OriginalEntity.LastChangeTime);


    /// <summary>
    /// Vazby
    /// </summary>
    public IEnumerable<IStockTakingDocumentItem> Items { get; } = Array.Empty<IStockTakingDocumentItem>();
    
    /// <summary>
    /// The constructor is private, so instances come only through Create.
    /// </summary>
    private StockTakingDocument(Models.Agenda.Stock.Taking.StockTakingDocument originalEntity)
        : base(originalEntity)
    {
    }

    public static IStockTakingDocument Create(Models.Agenda.Stock.Taking.StockTakingDocument stockTakingDocument)
    {
        return new StockTakingDocument(stockTakingDocument);
    }
}
