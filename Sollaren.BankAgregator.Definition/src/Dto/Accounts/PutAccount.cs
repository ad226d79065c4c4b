/*
 * Account update request; inherits every member from BasePostPutAccount and adds none.
 */
namespace Sollaren.BankAgregator.Definition.Dto.Accounts;

public record PutAccount : BasePostPutAccount;
