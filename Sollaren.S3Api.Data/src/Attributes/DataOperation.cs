namespace Sollaren.S3Api.Data.Attributes;

/// <summary>
/// Operations a wrapper mapping serves.
/// </summary>
[Flags]
public enum DataOperation
{
    Query = 1,
    Consume = 2,
    Transfer = 4,
}
