namespace Sollaren.S3Api.Data.Attributes;

/// <summary>
/// Names the entity properties that carry field attributes for a wrapper interface, and which of
/// the entity's properties are taken.
/// </summary>
[AttributeUsage(AttributeTargets.Interface | AttributeTargets.Class, AllowMultiple = false)]
public sealed class ModelWrapperFieldMapperAttribute : Attribute
{
    public string[] EntityPropertiesWithFieldAttributes { get; set; }

    public PropertyFilterType EntityPropertyFilterType { get; set; }
}
