using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Models.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;

/// <summary>
/// Representuje typovou strukturu operace.
/// </summary>
public interface IOperation :
    IIdentityWrapper<Operation>
{
    #region Properties
    /// <inheritdoc cref="Operation.LastChange"/>
    DateTime LastChange { get; }

    /// <inheritdoc cref="Operation.Year"/>
    int Year { get; }

    /// <inheritdoc cref="Operation.ShortCut"/>
    string ShortCut { get; }

    /// <inheritdoc cref="Operation.Name"/>
    string Name { get; }

    /// <inheritdoc cref="Operation.Note"/>
    string Note { get; }
    #endregion
}
