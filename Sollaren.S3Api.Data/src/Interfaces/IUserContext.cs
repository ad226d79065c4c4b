/*
 * Exposes the current user's integer id and Guid, both nullable.
 */
namespace Sollaren.S3Api.Data.Interfaces;

public interface IUserContext
{
    int? UserId { get; }
    Guid? UserGuid { get; }
}
