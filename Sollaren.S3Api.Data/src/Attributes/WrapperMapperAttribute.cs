/*
 * Attribute that only holds a mapper Type, set when it is applied.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;

namespace Sollaren.S3Api.Data.Attributes;

public sealed class WrapperMapperAttribute : Attribute
{
    public Type MapperType { get; set; } 
}
