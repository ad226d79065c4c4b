/*
 * Reports that an account number and bank code point to a bank other than the registration's,
 * under ErrorCode.InvalidAccountBankRegistration.
 */
using Sollaren.BankAgregator.Definition.Enums;
using Sollaren.BankAgregator.Definition.Resources;

namespace Sollaren.BankAgregator.Definition.Exceptions;
public class InvalidAccountBankRegistrationException : ApiErrorException
{
    public InvalidAccountBankRegistrationException(
        string accountNumber,
        string bankCode,
        Banks registrationBank) : base(ErrorCode.InvalidAccountBankRegistration,
        GetMessage(accountNumber, bankCode, registrationBank))
    {
    }

    /// <summary>
    /// Arguments fill {0}, {1} and {2} in this order, so the bank is rendered by its enum name.
    /// </summary>
    private static string GetMessage(string accountNumber, string bankCode, Banks registrationBank)
        => string.Format(ErrorCodeResource.InvalidAccountBankRegistration, accountNumber, bankCode, registrationBank);
}
