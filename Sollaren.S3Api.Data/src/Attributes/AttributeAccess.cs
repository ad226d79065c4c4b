namespace Sollaren.S3Api.Data.Attributes;

/// <summary>
/// Whether a mapped wrapper field may be read only, or also written.
/// </summary>
public enum AttributeAccess
{
    ReadWrite,
    ReadOnly,
    Write,
}
