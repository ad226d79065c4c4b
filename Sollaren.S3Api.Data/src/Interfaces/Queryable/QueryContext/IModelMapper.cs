using MonS3API;

namespace Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;

/// <summary>
/// Represents a model mapper that maps data to an entity and vice versa.
/// </summary>
/// <typeparam name="TEntity">The type of the entity.</typeparam>
public interface IModelMapper<TEntity>
{
    /// <summary>
    /// Maps the selected data to an entity.
    /// </summary>
    /// <param name="selectResult">The result of the data selection.</param>
    /// <param name="columnNames">The names of the columns in the selected data.</param>
    /// <returns>The mapped entity.</returns>
    TEntity Map(MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames);

    /// <summary>
    /// Maps the entity to a list of data values.
    /// </summary>
    /// <param name="entity">The entity to be mapped.</param>
    /// <returns>The mapped list of data values.</returns>
    MonS3APIDataValueList Map(TEntity entity);
}
