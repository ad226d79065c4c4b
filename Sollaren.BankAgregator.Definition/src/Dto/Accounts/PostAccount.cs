/*
 * Account creation request; inherits every member from BasePostPutAccount and adds none.
 */
namespace Sollaren.BankAgregator.Definition.Dto.Accounts;

public record PostAccount : BasePostPutAccount;
