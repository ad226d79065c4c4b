using Sollaren.S3Api.Data.Models.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;

/// <summary>
/// Představuje typovou strukturu účelu DPH.
/// </summary>
public interface IVatPurpose :
    IIdentityStringWrapper<VatPurpose>
{
    #region Properties
    /// <inheritdoc cref="VatPurpose.ShortCut"/>
    string ShortCut { get; }

    /// <inheritdoc cref="VatPurpose.Description"/>
    string Description { get; }

    /// <inheritdoc cref="VatPurpose.Coefficient"/>
    decimal Coefficient { get; }

    /// <inheritdoc cref="VatPurpose.Note"/>
    string? Note { get; }
    #endregion
}
