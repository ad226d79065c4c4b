using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Models.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;

/// <summary>
/// Representuje typovou strukturu volitelného parametru.
/// </summary>
public interface IParameter :
    IIdentityWrapper<Parameter>
{
    #region Properties
    /// <inheritdoc cref="Parameter.Name"/>
    string Name { get; }

    /// <inheritdoc cref="Parameter.Type"/>
    ParameterType Type { get; }

    /// <inheritdoc cref="Parameter.UserType"/>
    string? UserType { get; }

    /// <inheritdoc cref="Parameter.MeasureUnit"/>
    string? MeasureUnit { get; }

    /// <inheritdoc cref="Parameter.UserCode"/>
    string? UserCode { get; }

    /// <inheritdoc cref="Parameter.Values"/>
    IEnumerable<string>? Values { get; }
    #endregion
}
