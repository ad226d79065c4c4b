/*
 * Wraps a stored link between a flag and some entity as IFlagLink. It exposes the user and flag
 * keys, the entity's id, type and year, a remark, and a pixel width and height. Unlike the other
 * wrappers here, it derives from Wrapper rather than an identity wrapper and declares no Id of its
 * own. The constructor wraps the User and Flag navigation entities once, when the object is
 * created. The scalar getters read OriginalEntity on each access.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;
using Sollaren.S3Api.Data.ModelWrappers.Bases;
using Sollaren.S3Api.Data.ModelWrappers.Main;
using Sollaren.S3Api.Data.ModelWrappers.Main.CodeList;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Extensions;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.CodeList;


/// <summary>
/// Kategorie příznaků navázané na entitu.
/// </summary>
public class FlagLink : Wrapper<Models.Agenda.CodeList.FlagLink>, Interfaces.ModelWrappers.Agenda.CodeList.IFlagLink
{
    #region Properties

    /// <summary>
    /// Identifikace uživatele
    /// </summary>
    public int UserId
    {
        get
        {
            return OriginalEntity.UserId;
        }
    }
    
    /// <summary>
    /// Identifikační číslo příznaku.
    /// </summary>
    public int Flag_FK
    {
        get
        {
            return OriginalEntity.Flag_FK;
        }
    }

    /// <summary>
    /// Identifikace entity
    /// </summary>
    public string EntityId
    {
        get
        {
            return OriginalEntity.EntityId;
        }
    }

    /// <summary>
    /// Typ dokumentu
    /// </summary>
    public RelatedDocumentDocumentType EntityType
    {
        get
        {
            // The entity type is decoded by the shared
            // EnumExtensions.ParseRelatedDocumentDocumentType helper on every read.
            return EnumExtensions.ParseRelatedDocumentDocumentType(OriginalEntity.EntityType);
        }
    }

    /// <summary>
    /// Rok
    /// </summary>
    public string EntityYear
    {
        get
        {
            // The year is kept as a string exactly as stored.
            return OriginalEntity.EntityYear;
        }
    }

    /// <summary>
    /// Příznak u entity.
    /// </summary>
    public string Remark
    {
        get
        {
            return OriginalEntity.Remark;
        }
    }

    /// <summary>
    /// Šířka v pixelech
    /// </summary>
    public int RFWidth
    {
        get
        {
            return OriginalEntity.RFWidth;
        }
    }
    
    /// <summary>
    /// Výška v pixelech
    /// </summary>
    public int RFHeight
    {
        get
        {
            return OriginalEntity.RFHeight;
        }
    }
    #endregion

    #region Navigation properties

    /// <inheritdoc />
    public IUser User { get; }

    /// <inheritdoc />
    public IFlag Flag { get; }

    #endregion

    #region Constructors

    private FlagLink(Models.Agenda.CodeList.FlagLink FlagLink) : base(FlagLink)
    {
        // A missing User entity leaves the User property null rather than failing, so callers must
        // null-check it. When the entity is present, it is wrapped here once and the same wrapper
        // is returned on every read.
        User = OriginalEntity.User != null ? ModelWrappers.Main.User.Create(OriginalEntity.User) : null;

        // Follows the same rule as User: a null Flag entity gives a null Flag property, otherwise
        // a wrapper is built once here.
        Flag = OriginalEntity.Flag != null ? ModelWrappers.Main.CodeList.Flag.Create(OriginalEntity.Flag) : null;
    }

    #endregion

    #region Methods

    /// <summary>
    /// This is the only public way to build the wrapper, since the constructor is private; JobOrder
    /// uses it to wrap each of its flag links.
    /// </summary>
    public static Interfaces.ModelWrappers.Agenda.CodeList.IFlagLink Create(Models.Agenda.CodeList.FlagLink FlagLink)
    {
        return new FlagLink(FlagLink);
    }


    #endregion
}
