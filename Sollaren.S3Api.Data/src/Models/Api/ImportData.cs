using Sollaren.S3Api.Data.Models.Bases;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sollaren.S3Api.Data.Models.Api;

/// <summary>
/// Fronta importu dat z XML
/// </summary>
[Table("ImportData")]
[Description("Fronta importu dat z XML")]
public class ImportData : IIdentityEntity
{
    /// <summary>
    /// ID (jedinečný identifikátor) záznamu
    /// </summary>
    [Column("ID_ImportData")]
    [Description("ID (jedinečný identifikátor) záznamu")]
    public int Id { get; set; }

    /// <summary>
    /// GUID záznamu
    /// </summary>
    [Column("GUID")]
    [Description("GUID záznamu")]
    public Guid Guid { get; set; }

    /// <summary>
    /// GUID agendy (Agendy.GUID)
    /// </summary>
    [Column("FL_Agenda")]
    [Description("GUID agendy (Agendy.GUID)")]
    public Guid Agenda_Fk { get; set; }

    /// <summary>
    /// ID definice XML importu (XMLSezEI.Cislo)
    /// </summary>
    [Column("FL_XMLSezEI")]
    [Description("ID definice XML importu (XMLSezEI.Cislo)")]
    public int DefinitionXMLTransfer_Fk { get; set; }

    /// <summary>
    /// GUID uživatele, který naposledy záznam změnil (PrisUziv.GUID)
    /// </summary>
    [Column("FL_PrisUziv")]
    [Description("GUID uživatele, který naposledy záznam změnil (PrisUziv.GUID)")]
    public Guid User_Fk { get; set; }

    /// <summary>
    /// Typ záznamu
    /// </summary>
    [Column("ImportType")]
    [Description("Typ záznamu")]
    public int Type { get; set; }

    /// <summary>
    /// Slovní popis importovaných dat
    /// </summary>
    [Column("Description")]
    [Description("Slovní popis importovaných dat")]
    public string Description { get; set; }

    /// <summary>
    /// Obsah vstupních dat ve formátu XML
    /// </summary>
    [Column("DataContent")]
    [Description("Obsah vstupních dat ve formátu XML")]
    public byte[] DataContent { get; set; }

    /// <summary>
    /// Stav zpracování záznamu v Money S3 (včetně výsledku odeslání na S3Api)
    /// </summary>
    [Column("State")]
    [Description("Stav zpracování záznamu v Money S3 (včetně výsledku odeslání na S3Api)")]
    public int State { get; set; }

    /// <summary>
    /// Výsledek kontrolních mechanismů před importem a vlastního XML importu dat (pro potřeby S3Api)
    /// </summary>
    [Column("StateImport")]
    [Description("Výsledek kontrolních mechanismů před importem a vlastního XML importu dat (pro potřeby S3Api)")]
    public int StateImport { get; set; }

    /// <summary>
    /// Výsledek odeslání zpracování záznamu na S3Api
    /// </summary>
    [Column("StateS3Api")]
    [Description("Výsledek odeslání zpracování záznamu na S3Api")]
    public int StateS3Api { get; set; }

    /// <summary>
    /// Textový popis zpracování záznamu
    /// </summary>
    [Column("StateInfo")]
    [Description("Textový popis zpracování záznamu")]
    public string StateInfo { get; set; }

    /// <summary>
    /// Datum a čas vytvoření záznamu
    /// </summary>
    [Column("DateTimeCreate")]
    [Description("Datum a čas vytvoření záznamu")]
    public DateTime DateTimeCreate { get; set; }

    /// <summary>
    /// Datum a čas zpracování záznamu
    /// </summary>
    [Column("DateTimeDone")]
    [Description("Datum a čas zpracování záznamu")]
    public DateTime DateTimeDone { get; set; }

    /// <summary>
    /// Obsah výstupní zprávy ve formátu XML
    /// </summary>
    [Column("ReportXml")]
    [Description("Obsah výstupní zprávy ve formátu XML")]
    public byte[] ReportXml { get; set; }

    /// <summary>
    /// Obsah výstupní zprávy ve formátu HTML
    /// </summary>
    [Column("ReportHtml")]
    [Description("Obsah výstupní zprávy ve formátu HTML")]
    public byte[] ReportHtml { get; set; }

    /// <summary>
    /// Poznámka
    /// </summary>
    [Column("Memo")]
    [Description("Poznámka")]
    public string Note { get; set; }

    /// <summary>
    /// Year number of the import record. This is the only property without a description attribute,
    /// so metadata built from those attributes has no text for it.
    /// </summary>
    [Column("YearNo")]
    public int YearNo { get; set; }
}
