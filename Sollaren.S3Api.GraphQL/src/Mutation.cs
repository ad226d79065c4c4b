using HotChocolate.Types;

namespace Sollaren.S3Api.GraphQL;

/// <summary>
/// Mutation object definition.
/// </summary>
public class Mutation
{
    /// <summary>
    /// Initializes a new instance of the <see cref="Mutation"/> class.
    /// </summary>
    public Mutation()
    {
    }
}

/// <summary>
/// Declares Mutation type.
/// </summary>
public class S3MutationType: ObjectType<Mutation>
{
}
