/*
 * Contract for models with five settable string user-field slots, Value1 to Value5.
 */
namespace Sollaren.S3Api.Data.Models.Bases.UserFields;

public interface IUserField
{
    string Value1 { get; set; }
    string Value2 { get; set; }
    string Value3 { get; set; }
    string Value4 { get; set; }
    string Value5 { get; set; }
}
