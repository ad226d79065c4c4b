/*
 * Points to an AccountChart line by its Account string, not by a ShortCut.
 */
namespace Sollaren.S3Api.Data.InputModels.Agenda.CodeList;

public class AccountChartRef
{
	public string? Account { get; set; }
}
