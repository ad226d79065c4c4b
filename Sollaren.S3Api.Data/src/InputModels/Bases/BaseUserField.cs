/*
 * Abstract base that holds an XML name and a string value, both nullable.
 */
namespace Sollaren.S3Api.Data.InputModels.Bases;

public abstract class BaseUserField
{
    public string? XmlName { get; set; }
    /// <summary>
    /// Hodnota
    /// </summary>
    public string? Value { get; set; }
}
