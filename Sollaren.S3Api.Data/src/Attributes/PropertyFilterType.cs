namespace Sollaren.S3Api.Data.Attributes;

/// <summary>
/// Which entity properties a field mapping takes.
/// </summary>
public enum PropertyFilterType
{
    GetAndSetPublic,
}
