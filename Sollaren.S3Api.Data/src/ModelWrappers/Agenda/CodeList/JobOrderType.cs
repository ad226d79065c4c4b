/*
 * Exposes a stored job order type record as IJobOrderType. Id, LastChange, ShortCut, Name and Note
 * are each read from OriginalEntity when the getter runs, with no mapping. Construction goes only
 * through the static Create, which the JobOrder constructor calls for its JobOrderType navigation
 * property when that entity is present.
 */
using Sollaren.S3Api.Data.Models.Agenda.CodeList;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.CodeList;

/// <summary>
/// Typ zakázky
/// </summary>
public class JobOrderType : ModelWrappers.Bases.IdentityWrapper<Models.Agenda.CodeList.JobOrderType>, Interfaces.ModelWrappers.Agenda.CodeList.IJobOrderType
{
    #region Properties

    /// <summary>
    /// Identifikační číslo
    /// </summary>
    public override int Id
    {
        get
        {
            // Overrides the base wrapper's Id with the entity's own key.
            return OriginalEntity.Id;
        }
    }

    /// <summary>
    /// Čas poslední změny dat.
    /// </summary>
    public DateTime LastChange
    {
        get
        {
            // Non-nullable and returned as stored, unlike JobOrder.LastChange, which is nullable
            // and goes through MapNullableDateTime.
            return OriginalEntity.LastChange;
        }
    }

    public string ShortCut
    {
        get
        {
            return OriginalEntity.ShortCut;
        }
    }

    public string Name
    {
        get
        {
            return OriginalEntity.Name;
        }
    }

    public string Note
    {
        get
        {
            return OriginalEntity.Note;
        }
    }
    #endregion

    #region Constructors

    private JobOrderType(Models.Agenda.CodeList.JobOrderType JobOrderType) : base(JobOrderType)
    {

    }

    #endregion

    #region Methods

    /// <summary>
    /// Returns IJobOrderType; the private constructor leaves this as the only way to build one.
    /// </summary>
    public static Interfaces.ModelWrappers.Agenda.CodeList.IJobOrderType Create(Models.Agenda.CodeList.JobOrderType JobOrderType)
    {
        return new JobOrderType(JobOrderType);
    }
    #endregion
}
