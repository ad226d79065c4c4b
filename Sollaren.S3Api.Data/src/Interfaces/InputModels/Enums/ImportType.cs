/*
 * Import operation kinds: create, update or delete.
 */
namespace Sollaren.S3Api.Data.Interfaces.InputModels.Enums;

public enum ImportType
{
    Create,
    Update,
    Delete
}
