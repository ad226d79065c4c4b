/*
 * Exposes a stored parameter definition through IParameter. It turns the one-letter type code into
 * ParameterType and the semicolon-joined values into a sequence, and both are worked out again on
 * every read.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.ModelWrappers.Bases;
using Sollaren.S3Api.Data.ModelWrappers.Bases.Exceptions;
using Sollaren.S3Api.Data.Models.Agenda.CodeList;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.CodeList;

/// <inheritdoc cref="Interfaces.ModelWrappers.Agenda.CodeList.IParameter"/>
public class Parameter : IdentityWrapper<Models.Agenda.CodeList.Parameter>, IParameter
{
    /// <inheritdoc/>
    public override int Id => OriginalEntity.Id;
    /// <inheritdoc/>
    public string Name => OriginalEntity.Name;
    /// <inheritdoc/>
    public string UserType => OriginalEntity.UserType;
    /// <inheritdoc/>
    public string MeasureUnit => OriginalEntity.MeasureUnit;
    /// <inheritdoc/>
    public string UserCode => OriginalEntity.UserCode;
    /// <inheritdoc/>
    public ParameterType Type => ParseType();

    /// <summary>
    /// Split keeps empty entries: "a;;b" gives a, an empty item and b; an empty string gives one
    /// empty item; only null gives null.
    /// </summary>
    private string? Value => OriginalEntity.Values;
    /// <inheritdoc/>
    public IEnumerable<string>? Values => Value?.Split(";");

    private Parameter(Models.Agenda.CodeList.Parameter Parameter) : base(Parameter)
    {
    }

    /// <summary>
    /// Creates a new instance of <see cref="IParameter"/> from <see cref="Models.Agenda.CodeList.Parameter"/>
    /// </summary>
    /// <param name="Parameter"></param>
    /// <returns></returns>
    public static IParameter Create(Models.Agenda.CodeList.Parameter Parameter) => new Agenda.CodeList.Parameter(Parameter);

    /// <summary>
    /// Matching is exact and case-sensitive, so only "N", "V" and "T" map. "n", an empty string or
    /// null fall to the last arm and throw when Type is read, not when the wrapper is created.
    /// </summary>
    private ParameterType ParseType()
    {
        return OriginalEntity.Type switch
        {
            "N" => ParameterType.Numerical,
            "V" => ParameterType.Enumerative,
            "T" => ParameterType.Textual,
            _ => throw new MapEnumValueException<ParameterType>(OriginalEntity.Type)
        };
    }
}
