/*
 * Builds an ApiErrorException with ErrorCode.StatementNotSupported, whose message names the bank
 * that cannot supply statements.
 */
using Sollaren.BankAgregator.Definition.Enums;
using Sollaren.BankAgregator.Definition.Resources;

namespace Sollaren.BankAgregator.Definition.Exceptions
{
    public class StatementNotSupportedException(Banks bank) : ApiErrorException(ErrorCode.StatementNotSupported, GetMessage(bank))
    {
        /// <summary>
        /// Static, so it can run in the base constructor call; string.Format puts the bank into the
        /// resource text.
        /// </summary>
        private static string GetMessage(Banks bank)
        {
            return string.Format(ErrorCodeResource.StatementNotSupported, bank);
        }
    }
}
