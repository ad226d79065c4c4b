/*
 * Builds an ApiErrorException with ErrorCode.PaymentOrderStatusNonSupported, whose message names
 * the bank that cannot report payment order status.
 */
using Sollaren.BankAgregator.Definition.Enums;
using Sollaren.BankAgregator.Definition.Resources;

namespace Sollaren.BankAgregator.Definition.Exceptions
{
    public class PaymentOrderStatusNonSupportedException(Banks bank) : ApiErrorException(ErrorCode.PaymentOrderStatusNonSupported, GetMessage(bank))
    {
        /// <summary>
        /// Static, so it can run inside the primary-constructor base call; the bank value fills the
        /// resource's format placeholder.
        /// </summary>
        private static string GetMessage(Banks bank)
        {
            return string.Format(ErrorCodeResource.PaymentOrderStatusNonSupported, bank);
        }
    }
}
