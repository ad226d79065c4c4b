/*
 * Maps a row of UcelZdPl, a VAT purpose keyed by its shortcut through the Key attribute, with a
 * description, a decimal coefficient and a note.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sollaren.S3Api.Data.Models.Agenda.CodeList;

[Table("UcelZdPl")]
[Description("Účely DPH")]
public class VatPurpose
{
    [Key]
    [Column("Zkrat")]
    [Description("Zkratka")]
    public string ShortCut { get; set; }

    [Column("Popis")]
    [Description("Popis")]
    public string Description { get; set; }

    [Column("Koef")]
    [Description("Koeficient")]
    public decimal Coefficient { get; set; }

    [Column("Pozn")]
    [Description("Poznámka")]
    public string Note { get; set; }
}
