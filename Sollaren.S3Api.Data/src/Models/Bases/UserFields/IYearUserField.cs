/*
 * Adds a settable Year to the ten global user-field string slots.
 */
namespace Sollaren.S3Api.Data.Models.Bases.UserFields;

public interface IYearUserField : IGlobalUserField
{
    public int Year { get; set; }
}
