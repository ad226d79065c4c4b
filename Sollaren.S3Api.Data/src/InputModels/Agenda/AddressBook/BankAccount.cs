/*
 * Input shape for a bank account: an account number and purpose with length limits, plus bank and
 * currency references.
 */
using System.ComponentModel.DataAnnotations;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;
using Sollaren.S3Api.Data.InputModels.Main.CodeList;

namespace Sollaren.S3Api.Data.InputModels.Agenda.AddressBook;

public class BankAccount()
{
	[MaxLength(34)]
	public string? AccountNumber { get; set; }
	public BankRef? Bank { get; set; }
	public Agenda.CodeList.CurrencyRef? Currency { get; set; }
	[MaxLength(20)]
	public string? Purpose { get; set; }
	/// <summary>
	/// Non-nullable, so an omitted value arrives as false rather than null.
	/// </summary>
	public bool UseOnDocument { get; set; }
}
