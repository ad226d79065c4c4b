/*
 * Maps one row of the RelLinks table: a directed link from a source record to a target record,
 * each identified by year, type and ID and, for documents, also by item type and item ID. RelType
 * sets the business meaning of the link, SubRelType refines it, and RelAmount holds the quantity
 * carried over the link.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sollaren.S3Api.Data.Models.Agenda.Base;

[Table("RelLinks")]
[Description("Vazby mezi transakčními entitami")]
public class RelatedDocument
{
    [Column("ID")]
    [Description("ID (jedinečný identifikátor) záznamu")]
    public int Id { get; set; }

    [Column("RelType")]
    [Description("Typ vazby (určuje byznys logiku vazby)")]
    public string RelType { get; set; }

    [Column("SubRelType")]
    [Description("Podtyp vazby")]
    public string SubRelType { get; set; }

    /// <summary>
    /// Years on both sides are strings, not numbers, so comparing them with int years such as
    /// VatAccountingTr.Year needs a conversion.
    /// </summary>
    [Column("SrcYear")]
    [Description("Účetní rok zdrojové entity")]
    public string SrcDocumentYear { get; set; }

    [Column("SrcType")]
    [Description("Typ zdrojové entity (standardní tabulka typů z XML)")]
    public string SrcDocumentType { get; set; }

    [Column("SrcID")]
    [Description("ID zdrojové entity")]
    public int SrcDocumentId { get; set; }

    /// <summary>
    /// Per their descriptions, the item type and item ID fields matter only when that side of the
    /// link is a document. For other entity types they carry no meaning.
    /// </summary>
    [Column("SrcItemTyp")]
    [Description("Typ zdrojové položky (má využití pouze u dokladů - např. normální/rozúčtovací položka)")]
    public string SrcDocumentItemType { get; set; }

    [Column("SrcItemID")]
    [Description("ID zdrojové položky (má využití pouze u dokladů)")]
    public int SrcDocumentItemId { get; set; }

    [Column("DstYear")]
    [Description("Účetní rok cílové entity")]
    public string DstDocumentYear { get; set; }

    /// <summary>
    /// DstType takes its values from the same list as SrcType, so a type code read from either end
    /// of a link can be compared directly.
    /// </summary>
    [Column("DstType")]
    [Description("Typ cílové entity (výčet možných hodnot - viz totéž co proměnná SrcType)")]
    public string DstDocumentType { get; set; }

    [Column("DstID")]
    [Description("ID cílové entity")]
    public int DstDocumentId { get; set; }

    [Column("DstItemTyp")]
    [Description("Typ cílové položky (má využití pouze u dokladů - např. normální/rozúčtovací položka)")]
    public string DstDocumentItemType { get; set; }

    [Column("DstItemID")]
    [Description("ID cílové položky (má využití pouze u dokladů)")]
    public int DstDocumentItemId { get; set; }

    [Column("MJVazba")]
    [Description("Množství ve vazbě")]
    public decimal RelAmount { get; set; }
}
