using System.Reflection;
using HotChocolate.Configuration;
using HotChocolate.Types.Descriptors.Definitions;

namespace Sollaren.S3Api.GraphQL.Attributes;

/// <summary>
/// Gives the schema type class it marks its GraphQL name.
/// </summary>
[AttributeUsage(AttributeTargets.Class)]
public sealed class LocalizedNameAttribute : Attribute
{
    public LocalizedNameAttribute(string name)
    {
        Name = name;
    }

    public string Name { get; }
}

/// <summary>
/// Applies <see cref="LocalizedNameAttribute"/> once a type has been configured.
/// </summary>
internal sealed class LocalizedNameTypeInterceptor : TypeInterceptor
{
    public override void OnAfterInitialize(ITypeDiscoveryContext discoveryContext, DefinitionBase definition)
    {
        if (discoveryContext.Type.GetType().GetCustomAttribute<LocalizedNameAttribute>() is { } localizedName)
        {
            definition.Name = localizedName.Name;
        }
    }
}
