/*
 * Distinguishes an ordinary company record (0) from an employee record (1).
 */
namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.AddressBook
{
    public enum CompanyType
    {
        Standard = 0,
        Employee = 1
    }
}
