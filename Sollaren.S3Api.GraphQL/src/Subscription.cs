using HotChocolate.Types;

namespace Sollaren.S3Api.GraphQL;

/// <summary>
/// Defines stream subscription
/// </summary>
public class Subscription
{
    /// <summary>
    /// Initializes a new instance of the <see cref="Subscription"/> class.
    /// </summary>
    public Subscription()
    {
    }
}

/// <summary>
/// Declares subscription type.
/// </summary>
public class S3SubscriptionType : ObjectType<Subscription>
{
}
