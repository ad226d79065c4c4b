/*
 * Validation attribute that rejects a string containing any character that
 * Path.GetInvalidFileNameChars reports as invalid. Null, non-string, empty or whitespace values
 * pass.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using Sollaren.S3Api.Data.ModelWrappers.Bases;

namespace Sollaren.S3Api.Data.Attributes;

[AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = false)]
public class FileNameAttribute : ValidationAttribute
{
    protected override ValidationResult? IsValid(object? value, ValidationContext validationContext)
    {
        // A whitespace-only string passes, so requiring a name has to come from another attribute.
        // For example, "a/b.txt" fails because '/' is among the invalid file name characters.
        if (value is string str && !string.IsNullOrWhiteSpace(str) && str.IndexOfAny(Path.GetInvalidFileNameChars()) > -1)
            return new ValidationResult("Not valid filename format");

        return ValidationResult.Success;
    }
}
