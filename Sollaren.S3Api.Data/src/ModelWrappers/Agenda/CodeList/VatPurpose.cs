/*
 * Read-only wrapper over a stored VAT purpose entity, exposing its shortcut, description,
 * coefficient and note straight from the entity on each read.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Models.Agenda.CodeList;
using Sollaren.S3Api.Data.ModelWrappers.Bases;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.CodeList;

public class VatPurpose : IdentityStringWrapper<Models.Agenda.CodeList.VatPurpose>, IVatPurpose
{
    #region Properties

    /// <summary>
    /// Identity is the string ShortCut, so Id and ShortCut always return the same value.
    /// </summary>
    public override string Id => OriginalEntity.ShortCut;
    public string ShortCut => OriginalEntity.ShortCut;
    public string Description => OriginalEntity.Description;
    public decimal Coefficient => OriginalEntity.Coefficient;
    public string Note => OriginalEntity.Note;

    #endregion

    private VatPurpose(Models.Agenda.CodeList.VatPurpose VatPurpose)
        : base(VatPurpose)
    {
    }

    /// <summary>
    /// Wraps the entity without validation; all property reads go through OriginalEntity.
    /// </summary>
    public static IVatPurpose Create(Models.Agenda.CodeList.VatPurpose VatPurpose)
    {
        return new VatPurpose(VatPurpose);
    }
}
