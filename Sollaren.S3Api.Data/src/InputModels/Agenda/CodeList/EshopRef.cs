/*
 * Links a document to a shop; ShopId is required, so a null, empty or whitespace value fails, and
 * Note is capped at 100 characters.
 */
using System.ComponentModel.DataAnnotations;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList;

namespace Sollaren.S3Api.Data.InputModels.Agenda.CodeList;

public class EshopRef
{
	[Required]
	public string ShopId { get; set; } = null!;
	public EshopShopType ShopType { get; set; }
	public long? DocumentId { get; set; }
	public bool? IsRequestCancel { get; set; }
	[StringLength(100)]
	public string? Note { get; set; }
}
