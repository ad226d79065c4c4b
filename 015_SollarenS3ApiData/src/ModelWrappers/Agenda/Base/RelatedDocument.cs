using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.ModelWrappers.Bases;
using Sollaren.S3Api.Data.ModelWrappers.Bases.Exceptions;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.Base;

/// <summary>
/// Read-only view over a stored document link. The type codes are parsed on every property read,
/// not at construction, so a record with an unknown code wraps without error and throws only when
/// that property is read.
/// </summary>
public class RelatedDocument : IdentityWrapper<Models.Agenda.Base.RelatedDocument>, IRelatedDocument
{
    public override int Id => OriginalEntity.Id;
    /// <summary>
    /// Throws MapEnumValueException when the stored code is not one of the listed codes.
    /// </summary>
    public RelatedDocumentRelType RelType => ParseRelType();
    public RelatedDocumentSubRelType SubRelType => ParseSubRelType();
    public string SrcDocumentYear => OriginalEntity.SrcDocumentYear;
    /// <summary>
    /// The source and destination types are parsed by a shared extension, so both ends accept the
    /// same set of codes.
    /// </summary>
    public RelatedDocumentDocumentType SrcDocumentType => OriginalEntity.SrcDocumentType.ParseRelatedDocumentDocumentType();
    public int SrcDocumentId => OriginalEntity.SrcDocumentId;
    public string SrcDocumentItemType => OriginalEntity.SrcDocumentItemType;
    public int SrcDocumentItemId => OriginalEntity.SrcDocumentItemId;
    public string DstDocumentYear => OriginalEntity.DstDocumentYear;
    public RelatedDocumentDocumentType DstDocumentType => OriginalEntity.DstDocumentType.ParseRelatedDocumentDocumentType();
    public int DstDocumentId => OriginalEntity.DstDocumentId;
    public string DstDocumentItemType => OriginalEntity.DstDocumentItemType;
    public int DstDocumentItemId => OriginalEntity.DstDocumentItemId;
    public decimal RelAmount => OriginalEntity.RelAmount;
    
    private RelatedDocument(Models.Agenda.Base.RelatedDocument relatedDocument) : base(relatedDocument)
    {
    }
    
    /// <summary>
    /// The constructor is private, so this is the only way to build the wrapper.
    /// </summary>
    public static IRelatedDocument Create(Models.Agenda.Base.RelatedDocument relatedDocument)
    {
        return new RelatedDocument(relatedDocument);
    }

    /// <summary>
    /// The match is exact and case-sensitive, so "cp" or "CP " with a trailing space falls through
    /// to the throw.
    /// </summary>
    private RelatedDocumentRelType ParseRelType()
    {
        return OriginalEntity.RelType switch
        {
            "CP" => RelatedDocumentRelType.CP,
            "DB" => RelatedDocumentRelType.DB,
            "DD" => RelatedDocumentRelType.DD,
            "DO" => RelatedDocumentRelType.DO,
            "IB" => RelatedDocumentRelType.IB,
            "KJ" => RelatedDocumentRelType.KJ,
            "PZ" => RelatedDocumentRelType.PZ,
            "RC" => RelatedDocumentRelType.RC,
            "SR" => RelatedDocumentRelType.SR,
            "UD" => RelatedDocumentRelType.UD,
            "UZ" => RelatedDocumentRelType.UZ,
            "ZA" => RelatedDocumentRelType.ZA,
            "ZP" => RelatedDocumentRelType.ZP,
            _ => throw new MapEnumValueException<RelatedDocumentRelType>(OriginalEntity.RelType)
        };
    }
    
    /// <summary>
    /// Each sub-code is valid only within its parent relation type. The same text can map
    /// differently under another parent, for example "VP" under DO and under UZ.
    /// </summary>
    private RelatedDocumentSubRelType ParseSubRelType()
    {
        // Reading RelType first means an unknown parent code throws here too, before the sub-code
        // is looked at.
        return RelType switch
        {
            RelatedDocumentRelType.CP => OriginalEntity.SubRelType switch
            {
                "PK" => RelatedDocumentSubRelType.CPPK,
                "BK" => RelatedDocumentSubRelType.CPBK,
                "ZV" => RelatedDocumentSubRelType.CPZV,
                _ => throw new MapEnumValueException<RelatedDocumentSubRelType>(OriginalEntity.RelType + "_" + OriginalEntity.SubRelType)
            },
            RelatedDocumentRelType.DO => OriginalEntity.SubRelType switch
            {
                "VA" => RelatedDocumentSubRelType.DOVA,
                "VP" => RelatedDocumentSubRelType.DOVP,
                "N"  => RelatedDocumentSubRelType.DON,
                _ => throw new MapEnumValueException<RelatedDocumentSubRelType>(OriginalEntity.RelType + "_" + OriginalEntity.SubRelType)
            },
            RelatedDocumentRelType.KJ => OriginalEntity.SubRelType switch
            {
                "FV" => RelatedDocumentSubRelType.IBFV,
                "FP" => RelatedDocumentSubRelType.IBFP,
                "DV" => RelatedDocumentSubRelType.IBDV,
                "DP" => RelatedDocumentSubRelType.IBDP,
                _ => throw new MapEnumValueException<RelatedDocumentSubRelType>(OriginalEntity.RelType + "_" + OriginalEntity.SubRelType)
            },
            RelatedDocumentRelType.RC => OriginalEntity.SubRelType switch
            {
                "0" => RelatedDocumentSubRelType.KJ0,
                "1" => RelatedDocumentSubRelType.KJ1,
                "2" => RelatedDocumentSubRelType.KJ2,
                "3" => RelatedDocumentSubRelType.KJ3,
                _ => throw new MapEnumValueException<RelatedDocumentSubRelType>(OriginalEntity.RelType + "_" + OriginalEntity.SubRelType)
            },
            RelatedDocumentRelType.SR => OriginalEntity.SubRelType switch
            {
                "OP" => RelatedDocumentSubRelType.PZOP,
                "S0" => RelatedDocumentSubRelType.PZS0,
                "S1" => RelatedDocumentSubRelType.PZS1,
                "S2" => RelatedDocumentSubRelType.PZS2,
                "U0" => RelatedDocumentSubRelType.PZU0,
                "U1" => RelatedDocumentSubRelType.PZU1,
                "U2" => RelatedDocumentSubRelType.PZU2,
                "U3" => RelatedDocumentSubRelType.PZU3,
                _ => throw new MapEnumValueException<RelatedDocumentSubRelType>(OriginalEntity.RelType + "_" + OriginalEntity.SubRelType)
            },
            RelatedDocumentRelType.UZ => OriginalEntity.SubRelType switch
            {
                "SD" => RelatedDocumentSubRelType.SRSD,
                "VP" => RelatedDocumentSubRelType.SRVP,
                _ => throw new MapEnumValueException<RelatedDocumentSubRelType>(OriginalEntity.RelType + "_" + OriginalEntity.SubRelType)
            },
            RelatedDocumentRelType.ZP => OriginalEntity.SubRelType switch
            {
                "PO" => RelatedDocumentSubRelType.ZPPO,
                "PC" => RelatedDocumentSubRelType.ZPPC,
                "PV" => RelatedDocumentSubRelType.ZPPV,
                "PP" => RelatedDocumentSubRelType.ZPPP,
                "PZ" => RelatedDocumentSubRelType.ZPPZ,
                "PB" => RelatedDocumentSubRelType.ZPPB,
                _ => throw new MapEnumValueException<RelatedDocumentSubRelType>(OriginalEntity.RelType + "_" + OriginalEntity.SubRelType)
            },
            _ => throw new MapEnumValueException<RelatedDocumentSubRelType>(OriginalEntity.RelType)
        };
    }
}
