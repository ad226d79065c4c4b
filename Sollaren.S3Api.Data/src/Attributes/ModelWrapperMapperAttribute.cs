namespace Sollaren.S3Api.Data.Attributes;

/// <summary>
/// Describes how a wrapper interface (or one of its members) maps to its entity: the entity type,
/// the wrapper field name, the operations it serves and whether it may be written.
/// </summary>
[AttributeUsage(AttributeTargets.Interface | AttributeTargets.Class | AttributeTargets.Property, AllowMultiple = true)]
public sealed class ModelWrapperMapperAttribute : Attribute
{
    public Type EntityType { get; set; }

    public string WrapperFieldName { get; set; }

    public DataOperation ForOperation { get; set; }

    public AttributeAccess Access { get; set; }
}
