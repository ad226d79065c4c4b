using Sollaren.S3Api.Data.Attributes;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;

/// <summary>
/// Base identity wrapper
/// </summary>
/// <typeparam name="TIdentityType">Identity type</typeparam>
[ModelWrapperFieldMapper(
	EntityPropertiesWithFieldAttributes = new[] { nameof(Id) },
    EntityPropertyFilterType = PropertyFilterType.GetAndSetPublic)]
public interface IBaseIdentityWrapper<out TEntity, TIdentityType> : IWrapper<TEntity>
{
	/// <summary>
	/// Identity
	/// </summary>
	TIdentityType Id { get; }
}
