/*
 * Maps a row of VFaktu2, which holds the user-defined fields attached to an issued invoice, and
 * implements IYearUserField. Value1 to Value5 are the record's own user fields and GValue1 to
 * GValue5 are the shared ones. All ten are plain strings, with no typing or validation in this
 * class.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using Sollaren.S3Api.Data.Models.Bases.UserFields;

namespace Sollaren.S3Api.Data.Models.Agenda.Invoicing;

[Table("VFaktu2"), Description("Faktura vydaná - uživatelské pole")]
public class IssuedInvoiceUserField : IYearUserField
{
    [Column("ID_VFaktu2"), Description("ID (jednoznačný identifikátor) záznamu tabulky")]
    public int Id { get; set; }

    [Column("Year"), Description("Účetní rok, pro který je záznam tabulky platný")]
    public int Year { get; set; }

    [Column("Pole1"), Description("Uživatelské pole 1")]
    public string Value1 { get; set; }

    [Column("Pole2"), Description("Uživatelské pole 2")]
    public string Value2 { get; set; }

    [Column("Pole3"), Description("Uživatelsk pole 3")]
    public string Value3 { get; set; }

    [Column("Pole4"), Description("Uživatelské pole 4")]
    public string Value4 { get; set; }

    [Column("Pole5"), Description("Uživatelské pole 5")]
    public string Value5 { get; set; }

    [Column("GPole1"), Description("Společné uživatelské pole 1")]
    public string GValue1 { get; set; }

    [Column("GPole2"), Description("Společné uživatelské pole 2")]
    public string GValue2 { get; set; }

    [Column("GPole3"), Description("Společné uživatelské pole 3")]
    public string GValue3 { get; set; }

    [Column("GPole4"), Description("Společné uživatelské pole 4")]
    public string GValue4 { get; set; }

    [Column("GPole5"), Description("Společné uživatelské pole 5")]
    public string GValue5 { get; set; }

    /// <summary>
    /// Points back to VFaktury.Cislo. Pair it with Year, the accounting year the record is valid
    /// for, when matching the record to its invoice.
    /// </summary>
    [Column("FL_Cislo"), Description("Související hlavní entita (VFaktury.Cislo)")]
    public int IssuedInvoice_FK { get; set; }
}
