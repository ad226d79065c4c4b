/*
 * Extends IUserField with five more settable string slots, GValue1 through GValue5.
 */
namespace Sollaren.S3Api.Data.Models.Bases.UserFields;

public interface IGlobalUserField : IUserField
{
    string GValue1 { get; set; }
    string GValue2 { get; set; }
    string GValue3 { get; set; }
    string GValue4 { get; set; }
    string GValue5 { get; set; }
}
