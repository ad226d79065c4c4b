/*
 * A three-valued duplicity setting in which None is zero and is therefore the default value.
 */
namespace Sollaren.S3Api.Data.Validators
{
    public enum DuplicityAction
    {
        None = 0,
        Hlasit = 1,
        Disabled = 2
    }
}
