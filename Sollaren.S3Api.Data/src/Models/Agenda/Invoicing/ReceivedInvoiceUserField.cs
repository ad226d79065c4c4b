using System.ComponentModel.DataAnnotations.Schema;
using Sollaren.S3Api.Data.Models.Bases.UserFields;

// ReSharper disable InconsistentNaming
// ReSharper disable IdentifierTypo
// ReSharper disable UnusedAutoPropertyAccessor.Global
// ReSharper disable StringLiteralTypo

namespace Sollaren.S3Api.Data.Models.Agenda.Invoicing;

/// <summary>
/// Faktura přijatá - uživatelské pole
/// </summary>
[Table("PFaktu2")]
[System.ComponentModel.Description("Faktura přijatá - uživatelské pole")]
public class ReceivedInvoiceUserField : IYearUserField, IGlobalUserField
{
    // ID_PFaktu2
    [Column("ID_PFaktu2")]
    [System.ComponentModel.Description("ID (jednoznačný identifikátor) záznamu tabulky")]
    public int Id { get; set; }
    
    // Year
    [Column("Year")]
    [System.ComponentModel.Description("Účetní rok, pro který je záznam tabulky platný")]
    public int Year { get; set; }
    
    // Pole1
    [Column("Pole1")]
    [System.ComponentModel.Description("Uživatelské pole 1")]
    public string? Value1 { get; set; }
    
    // Pole2
    [Column("Pole2")]
    [System.ComponentModel.Description("Uživatelské pole 2")]
    public string? Value2 { get; set; }
    
    // Pole3
    [Column("Pole3")]
    [System.ComponentModel.Description("Uživatelsk pole 3")]
    public string? Value3 { get; set; }
    
    // Pole4
    [Column("Pole4")]
    [System.ComponentModel.Description("Uživatelské pole 4")]
    public string? Value4 { get; set; }
    
    // Pole5
    [Column("Pole5")]
    [System.ComponentModel.Description("Uživatelské pole 5")]
    public string? Value5 { get; set; }

    // GPole1
    [Column("GPole1")]
    [System.ComponentModel.Description("Společné uživatelské pole 1")]
    public string? GValue1 { get; set; }
    
    // GPole2
    [Column("GPole2")]
    [System.ComponentModel.Description("Společné uživatelské pole 2")]
    public string? GValue2 { get; set; }
    
    // GPole3
    [Column("GPole3")]
    [System.ComponentModel.Description("Společné uživatelské pole 3")]
    public string? GValue3 { get; set; }

    // GPole4
    [Column("GPole4")]
    [System.ComponentModel.Description("Společné uživatelské pole 4")]
    public string? GValue4 { get; set; }
    
    // GPole5
    [Column("GPole5")]
    [System.ComponentModel.Description("Společné uživatelské pole 5")]
    public string? GValue5 { get; set; }
    
    // FL_Cislo
    [Column("FL_Cislo")]
    [System.ComponentModel.Description("Související hlavní entita (PFaktury.Cislo)")]
    public int ReceivedInvoice_FK { get; set; }
}
