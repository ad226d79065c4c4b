/*
 * Gender of a contact person; Undefined is 2, so an unset value (0) reads as Female.
 */
namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.AddressBook
{
    public enum ContactPersonSex
    {
        Female = 0,                      //gsFemale
        Male = 1                         //gsMale
        ,
        Undefined = 2                    //gsNePoužívá
    }
}
