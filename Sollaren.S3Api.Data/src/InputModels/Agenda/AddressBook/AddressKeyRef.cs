/*
 * Refers to an address-book entry by its ShortCut string alone.
 */
using System.ComponentModel.DataAnnotations;

namespace Sollaren.S3Api.Data.InputModels.Agenda.AddressBook;

public class AddressKeyRef
{
	public string? ShortCut { get; set; }
}
