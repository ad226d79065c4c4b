/*
 * Input shapes for a stock-taking document. A header holds ids, a description, the checking
 * employee and a note, and each item line carries an article, a warehouse, an inventory amount and
 * serial numbers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Sollaren.S3Api.Data.InputModels.Agenda.Inventory;
using Sollaren.S3Api.Data.InputModels.Agenda.Product;

namespace Sollaren.S3Api.Data.InputModels.Agenda.Stock.Taking;

public class ItemSerialNumber
{
    /// <summary>
    /// The null! initialiser silences the nullable warning, but Description stays null until
    /// assigned. MaxLength allows up to 50 characters.
    /// </summary>
    [MaxLength(50)] public string Description { get; set; } = null!;
    public DateOnly? DateOfProduction { get; set; }
    [MaxLength(20)] public string? BarCode { get; set; }
}

public class StockTakingDocument
{
    public int? Id { get; set; }
    /// <summary>
    /// StockTakingDocumentId and StockTakingId are plain ints that are 0 unless set, unlike the
    /// optional Id.
    /// </summary>
    public int StockTakingDocumentId { get; set; }
    public int StockTakingId { get; set; }
    [MaxLength(50)] public string? Description { get; set; }
    [MaxLength(50)] public string? CheckedByEmployee { get; set; }
    [MaxLength(255)] public string? Note { get; set; }
    public IEnumerable<StockTakingDocumentItem>? Items { get; set; }
}

public class StockTakingDocumentItem
{
    [MaxLength(50)] public string? Description { get; set; }
    public decimal? InventoryAmount { get; set; }
    public IEnumerable<ItemSerialNumber>? ItemSerialNumbers { get; set; }
    public Article? Article { get; set; }
    public WarehouseRef? Warehouse { get; set; }
}
