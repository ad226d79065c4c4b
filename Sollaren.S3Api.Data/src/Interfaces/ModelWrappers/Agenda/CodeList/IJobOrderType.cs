using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Models.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;

/// <summary>
/// Representuje typovou strukturu typu zakázky.
/// </summary>
public interface IJobOrderType :
    IIdentityWrapper<JobOrderType>
{
    #region Properties
    /// <inheritdoc cref="JobOrderType.LastChange"/>
    DateTime LastChange { get; }

    /// <inheritdoc cref="JobOrderType.ShortCut"/>
    string ShortCut { get; }

    /// <inheritdoc cref="JobOrderType.Name"/>
    string Name { get; }

    /// <inheritdoc cref="JobOrderType.Note"/>
    string Note { get; }
    #endregion
}
