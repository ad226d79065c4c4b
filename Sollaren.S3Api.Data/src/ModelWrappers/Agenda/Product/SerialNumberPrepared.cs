/*
 * Read-only ISerialNumberPrepared view over one serial number prepared for an article, with its
 * bar code, an optional job order and a note. Getters read the model entity on every access, and
 * creation goes only through Create.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Product;
using Sollaren.S3Api.Data.ModelWrappers.Bases;
using mod = Sollaren.S3Api.Data.Models.Agenda.Product;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.Product;

public class SerialNumberPrepared : IdentityWrapper<mod::SerialNumberPrepared>, ISerialNumberPrepared
{
    #region Field Getters

    public override int Id
        => OriginalEntity.Id;

    public int ArticleId => OriginalEntity.ArticleId;

    public string SerialNumber => OriginalEntity.SerialNumber;

    public string BarCode => OriginalEntity.BarCode;

    /// <summary>
    /// Reads the entity's JobOrder member, which holds the raw key. On this class the name JobOrder
    /// belongs to the IJobOrder reference below, so the key is exposed as JobOrderFK.
    /// </summary>
    public string? JobOrderFK => OriginalEntity.JobOrder;

    public string? Note => OriginalEntity.Note;

    #endregion

    #region Reference Getters

    /// <summary>
    /// Nullable and get-only, and separate from the JobOrderFK key above.
    /// </summary>
    public IJobOrder? JobOrder { get; }

    #endregion

    #region Constructors

    private SerialNumberPrepared(mod::SerialNumberPrepared SerialNumberPrepared) : base(SerialNumberPrepared) { }

    #endregion

    #region Factory Methods

    public static ISerialNumberPrepared Create(mod::SerialNumberPrepared SerialNumberPrepared) 
        => new SerialNumberPrepared(SerialNumberPrepared);

    #endregion
}
