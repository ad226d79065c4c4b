/*
 * Records a free number of a numbering series from the VolneCis table. Both Id, the series code,
 * and Number are key-marked, so each row is one series-and-number pair. IsNotOffer marks a number
 * that is not to be offered.
 */
using Sollaren.S3Api.Data.Models.Main.CodeList;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sollaren.S3Api.Data.Models.Agenda.CodeList
{
  [Table("VolneCis")]
  [Description("Volná čísla číselné řady")]
  public class FreeNumber
  {
    [Key]
    [Column("Rada")]
    [Description("Číselná řada")]
    public string Id { get; set; } = null!;

    [Column("Year")]
    [Description("Rok agendy")]
    public int Year { get; set; }

    [Column("Nenab")]
    [Description("Nenabízet")]
    public bool IsNotOffer { get; set; }

    [Key]
    [Column("Cislo")]
    [Description("Volné číslo")]
    public int Number { get; set; }
  }
}
