/*
 * References an accounting assignment by ShortCut only, for use on invoice items.
 */
namespace Sollaren.S3Api.Data.InputModels.Agenda.Invoicing.Parts;

public class AccountAssignment
{
	public string? ShortCut { get; set; }
}
