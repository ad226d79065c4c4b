/*
 * Describes a job order: identity, planned and actual start and hand-over dates, warranty end,
 * responsible employee, type, state, company and attached files.
 */
using System.ComponentModel.DataAnnotations;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.InputModels.Agenda.AddressBook;
using Sollaren.S3Api.Data.Interfaces.InputModels.Base;

namespace Sollaren.S3Api.Data.InputModels.Agenda.CodeList;

public class JobOrder : IAttachedDocumentsEntity
{
	public int? Id { get; set; }
	[MaxLength(10)]
	public string? ShortCut { get; set; }
	[MaxLength(50)]
	public string? Name { get; set; }
	public bool? IsBusinessCase { get; set; }
	/// <summary>
	/// The cap is 65535, so ordinary notes pass; null always passes.
	/// </summary>
	[MaxLength(65535)]
	public string? Note { get; set; }
	/// <summary>
	/// Each date is optional and independent of the others, so this class does not reject a
	/// hand-over date that falls before the start.
	/// </summary>
	public DateOnly? DateOfPlannedStart { get; set; }
	public DateOnly? DateOfStart { get; set; }
	public DateOnly? DateOfPlannedHandOver { get; set; }
	public DateOnly? DateOfHandOver { get; set; }
	public DateOnly? WarrantyTo { get; set; }
	[MaxLength(50)]
	public string? ResponsibleEmployee { get; set; }
	public JobOrderTypeRef? JobOrderType { get; set; }
	public JobOrderState? State { get; set; }
	[MaxLength(2)]
	public string? Rating { get; set; }
	[MaxLength(50)]
	public string? OrderNumber { get; set; }
	public Company? Company { get; set; }
	public IEnumerable<AttachedDocument>? AttachedDocuments { get; set; }
}
