/*
 * Contract for entities that carry a settable integer Id.
 */
namespace Sollaren.S3Api.Data.Models.Bases;

public interface IIdentityEntity
{
    int Id { get; set; }
}
