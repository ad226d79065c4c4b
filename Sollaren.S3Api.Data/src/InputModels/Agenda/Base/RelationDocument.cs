/*
 * Identifies a related document by issue date, type, year, number, Guid and variable symbol; most
 * of these are optional.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Base;

namespace Sollaren.S3Api.Data.InputModels.Agenda.Base;

public class RelationDocument
{
	/// <summary>
	/// Non-nullable, so an omitted value becomes default(DateOnly), the minimum date.
	/// </summary>
	public DateOnly DateOfIssue { get; set; }
	public DateOnly? DateOfAccountingEvent { get; set; }
	public DateOnly? DateOfTaxing { get; set; }
	public int? DocumentYear { get; set; }
	public RelatedDocumentDocumentType DocumentType { get; set; }
	public string? DocumentNumber { get; set; }
	public Guid? Guid { get; set; }
	public string? DocumentReceivedNumber { get; set; }
	public string? VariableSymbol { get; set; }
}
