/*
 * Holds a bank account number and bank code as an immutable pair, set once through Create and
 * stored exactly as given, with no validation of either string.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Accounting.BankStatement;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.Accounting.BankStatement;

/// <summary>
/// <see cref="IBankAccount"/>
/// </summary>
public class BankAccount : IBankAccount
{
	public string AccountNumber { get; }
	public string BankCode { get; }
	
	private BankAccount(string accountNumber, string bankCode)
	{
		AccountNumber = accountNumber;
		BankCode = bankCode;
	}
	
	public static IBankAccount Create(string accountNumber, string bankCode) => new BankAccount(accountNumber, bankCode);
}
