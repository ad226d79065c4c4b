/*
 * Exposes a stored free-number record as IFreeNumber, passing its Id, Year, IsNotOffer flag and
 * Number straight through from OriginalEntity. It builds on IdentityStringWrapper, so Id is a
 * string here rather than an int. Instances come only from the static Create factory.
 */
using Sollaren.S3Api.Data.Models.Agenda.CodeList;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.CodeList;
 

/// <summary>
/// Volná čísla.
/// </summary>
public class FreeNumber : ModelWrappers.Bases.IdentityStringWrapper<Models.Agenda.CodeList.FreeNumber>, Interfaces.ModelWrappers.Agenda.CodeList.IFreeNumber
{
    #region Properties

    /// <summary>
    /// Identifikační číslo
    /// </summary>
    public override string Id
    {
        get
        {
            // Overrides the string-typed Id of IdentityStringWrapper with the entity's key as
            // stored.
            return OriginalEntity.Id;
        }
    }

    /// <summary>
    /// Rok.
    /// </summary>
    public int Year
    {
        get
        {
            return OriginalEntity.Year;
        }
    }

    public bool IsNotOffer
    {
        get
        {
            return OriginalEntity.IsNotOffer;
        }
    }

    public int Number
    {
        get
        {
            return OriginalEntity.Number;
        }
    }
    #endregion

    #region Constructors

    private FreeNumber(Models.Agenda.CodeList.FreeNumber FreeNumber) : base(FreeNumber)
    {

    }

    #endregion

    #region Methods

    /// <summary>
    /// Returns the interface type; the constructor is private, so this is the only way in.
    /// </summary>
    public static Interfaces.ModelWrappers.Agenda.CodeList.IFreeNumber Create(Models.Agenda.CodeList.FreeNumber FreeNumber)
    {
        return new FreeNumber(FreeNumber);
    }

    #endregion
}
