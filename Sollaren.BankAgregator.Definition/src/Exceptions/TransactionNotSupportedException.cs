/*
 * Builds an ApiErrorException with ErrorCode.TransactionNotSupported, formatting the given bank
 * into the resource message text.
 */
using Sollaren.BankAgregator.Definition.Enums;
using Sollaren.BankAgregator.Definition.Resources;

namespace Sollaren.BankAgregator.Definition.Exceptions;

public class TransactionNotSupportedException(Banks bank) : ApiErrorException(ErrorCode.TransactionNotSupported, string.Format(ErrorCodeResource.TransactionNotSupported, bank));
