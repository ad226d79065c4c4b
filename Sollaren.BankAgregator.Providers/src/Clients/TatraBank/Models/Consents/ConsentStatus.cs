/*
 * Lists the states a Tatra bank consent can report. The JsonStringEnumConverter attribute makes
 * System.Text.Json write and read these values as strings rather than numbers. The EnumMember
 * values give the camelCase names for serializers that read that attribute.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Providers.Clients.TatraBank.Models.Consents;

[JsonConverter(typeof(JsonStringEnumConverter))]
public enum ConsentStatus
{
    [EnumMember(Value = "received")]
    Received,
    [EnumMember(Value = "rejected")]
    Rejected,
    [EnumMember(Value = "valid")]
    Valid,
    [EnumMember(Value = "revokedByPsu")]
    RevokedByPsu,
    [EnumMember(Value = "expired")]
    Expired,
    [EnumMember(Value = "terminatedByTpp")]
    TerminatedByTpp,
    [EnumMember(Value = "partiallyAuthorised")]
    PartiallyAuthorised,
    [EnumMember(Value = "partOfValidationPeriod")]
    PartOfValidationPeriod,
    [EnumMember(Value = "confirmedForSingleAccess")]
    ConfirmedForSingleAccess,
    [EnumMember(Value = "confirmedForAccountPeriodLimitedAccess")]
    ConfirmedForAccountPeriodLimitedAccess,
}
