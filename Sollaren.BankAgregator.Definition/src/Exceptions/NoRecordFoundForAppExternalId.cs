/*
 * Reports that no record matches an external application ID, under
 * ErrorCode.NoRecordFoundForExternalAppId.
 */
using Sollaren.BankAgregator.Definition.Enums;
using Sollaren.BankAgregator.Definition.Resources;

namespace Sollaren.BankAgregator.Definition.Exceptions;

public class NoRecordFoundForAppExternalId : ApiErrorException
{
    /// <summary>
    /// The ID string is placed into {0} unchanged.
    /// </summary>
    public NoRecordFoundForAppExternalId(string appExternalId)
        : base(ErrorCode.NoRecordFoundForExternalAppId,
            string.Format(ErrorCodeResource.NoRecordFoundForAppExternalId, appExternalId))
    {
    }
}
