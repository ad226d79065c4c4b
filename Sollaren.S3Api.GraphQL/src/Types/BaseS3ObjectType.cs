using HotChocolate.Types;

namespace Sollaren.S3Api.GraphQL.Types;

/// <summary>
/// Abstract class which provides basic configuration of fields
/// </summary>
/// <typeparam name="TGraphType"> The .NET type to which this type will be mapped.</typeparam>
public abstract class BaseS3ObjectType<TGraphType> : ObjectType<TGraphType>
{
    /// <inheritdoc/>
    protected override void Configure(IObjectTypeDescriptor<TGraphType> descriptor)
    {
        // The base configuration runs first so that the explicit binding below is applied on top
        // of whatever it sets.
        base.Configure(descriptor);

        // Only fields declared in subclasses are exposed; any new property on the model stays
        // hidden until it is added here.
        descriptor.BindFieldsExplicitly();
    }
}
