/*
 * Read-only IParameter view over one stored parameter row. The row pairs a source (SrcType, SrcID)
 * with a destination (DstType, DstID, DstItemID) and adds a sequence and a text value. Each getter
 * reads the model entity on every access, and instances come only from Create.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Product;
using Sollaren.S3Api.Data.ModelWrappers.Bases;
using codeList = Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using mod = Sollaren.S3Api.Data.Models.Agenda.Product;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.Product;

public class Parameter : IdentityWrapper<mod::Parameter>, IParameter
{
    #region Field Getters

    public override int Id
        => OriginalEntity.Id;

    public string SrcType => OriginalEntity.SrcType;

    public int SrcID => OriginalEntity.SrcID;

    public string DstType => OriginalEntity.DstType;

    public int DstID => OriginalEntity.DstID;

    public int DstItemID => OriginalEntity.DstItemID;

    public int Sequence => OriginalEntity.Sequence;

    /// <summary>
    /// Returned as the entity holds it, with no parsing into a number or enum.
    /// </summary>
    public string Value => OriginalEntity.Value;

    #endregion

    #region Reference Getters

    /// <summary>
    /// Typed as the code-list interface, not the product one this class implements.
    /// </summary>
    public codeList::IParameter? CodeListParameter { get; }

    #endregion

    #region Constructors

    private Parameter(mod::Parameter Parameter) : base(Parameter) { }

    #endregion

    #region Factory Methods

    public static IParameter Create(mod::Parameter Parameter) 
        => new Parameter(Parameter);

    #endregion
}
