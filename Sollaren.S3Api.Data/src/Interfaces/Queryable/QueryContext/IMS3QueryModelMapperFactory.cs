namespace Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;

/// <summary>
/// Factory for creating model mappers.
/// </summary>
public interface IMS3QueryModelMapperFactory
{
    /// <summary>
    /// Creates a model mapper for the specified entity type.
    /// </summary>
    /// <typeparam name="TEntity">The type of the entity.</typeparam>
    /// <returns>The model mapper for the specified entity type.</returns>
    IModelMapper<TEntity> Create<TEntity>();
}
