using HotChocolate.Types;

namespace Sollaren.S3Api.GraphQL;

/// <summary>
/// Query object definition.
/// </summary>
public class Query
{
    /// <summary>
    /// Initializes a new instance of the <see cref="Query"/> class.
    /// </summary>
    public Query()
    {
    }
}

/// <summary>
/// Declares Query type.
/// </summary>
public class S3QueryType : ObjectType<Query>
{
}
