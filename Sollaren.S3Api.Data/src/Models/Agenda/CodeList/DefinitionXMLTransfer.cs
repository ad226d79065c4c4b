/*
 * Describes one row of the XMLSezEI table, a definition of an XML transfer. The Table, Key and
 * Column attributes bind each English-named property to its Czech-named column. The Description
 * attributes carry Czech text that can be read through reflection and do not affect the mapping.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sollaren.S3Api.Data.Models.Agenda.CodeList
{
  [Table("XMLSezEI")]
  [Description("Definice XML přenosů")]
  public class DefinitionXMLTransfer
  {
    [Key]
    [Column("Cislo")]
    [Description("Jednoznačný identifikátor definice XML přenosu")]
    public int Id { get; set; }

    [Column("Typ")]
    [Description("Typ definice XML přenosu")]
    public string Type { get; set; }

    [Column("Zkratka")]
    [Description("Zkratka definice XML přenosu")]
    public string ShortCut { get; set; }

    [Column("Popis")]
    [Description("Popis definice XML přenosu")]
    public string Description { get; set; }

    [Column("CSW")]
    [Description("Proměnná určuje, zda se jedná o definici XML přenosu připravenou výrobcem programu")]
    public bool IsCsw { get; set; }

    [Column("HiddenFor")]
    [Description("Proměnná určuje typ XML přenosu")]
    public int SystemDefinition { get; set; }

    /// <summary>
    /// Note is the only nullable string here; the other strings have no initializer, so they hold
    /// null on a new instance until set or loaded.
    /// </summary>
    [Column("Poznamka")]
    [Description("Poznámka")]
    public string? Note { get; set; }
  }
}
