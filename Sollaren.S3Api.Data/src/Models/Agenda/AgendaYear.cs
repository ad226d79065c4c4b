/*
 * Plain data holder for one year's record and its date range.
 */
namespace Sollaren.S3Api.Data.Models.Agenda;

public class AgendaYear
{
    public string Id { get; set; }
    public int Year { get; set; }
    public DateTime DateFrom { get; set; }
    public DateTime DateTo { get; set; }
}
