/*
 * Represents one kind of job order from the DruhZak table, with its id, change stamp, code, name
 * and note. Id becomes the key by the Id naming convention. The code in ShortCut is the value that
 * JobOrder.JobOrderType_FK refers to.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sollaren.S3Api.Data.Models.Agenda.CodeList
{
  [Table("DruhZak")]
  [Description("Druh zakázky")]
  public class JobOrderType
  {
    [Column("ID_DruhZak")]
    [Description("ID (jedinečný identifikátor) záznamu")]
    public int Id { get; set; }

    [Column("LastChange")]
    [Description("Datum a čas poslední změny záznamu")]
    public DateTime LastChange { get; set; }

    [Column("Zkrat")]
    [Description("Zkratka druhu zakázky")]
    public string? ShortCut { get; set; }

    [Column("Nazev")]
    [Description("Název druhu zakázky")]
    public string? Name { get; set; }

    [Column("Pozn")]
    [Description("Poznámka")]
    public string? Note { get; set; }
  }
}
