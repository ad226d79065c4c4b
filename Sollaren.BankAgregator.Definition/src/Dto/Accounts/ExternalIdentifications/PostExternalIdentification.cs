/*
 * Create request body, inheriting every field and JSON name from
 * BasePostPutExternalIdentification.
 */
using Sollaren.BankAgregator.Definition.Enums;

namespace Sollaren.BankAgregator.Definition.Dto.Accounts.ExternalIdentifications;

public record PostExternalIdentification : BasePostPutExternalIdentification
{ }
