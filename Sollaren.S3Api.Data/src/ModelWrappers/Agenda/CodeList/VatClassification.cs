/*
 * Exposes a VAT classification code-list entry through IVatClassification, keyed by its ShortCut
 * string instead of an integer. Every property is computed from OriginalEntity on access. The
 * numeric codes Moss, ControlReportRegime and ControlReportInsolvency go through switches that
 * throw MapEnumValueException for any value they do not list. AssetsInfluence letter codes fall
 * back to null instead. FulfillmentCode is derived from Type and VatReturnRow as well as its own
 * stored code.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.ModelWrappers.Bases.Exceptions;
using Models = Sollaren.S3Api.Data.Models.Agenda.CodeList;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.CodeList;

public class VatClassification : Bases.IdentityStringWrapper<Models.Agenda.CodeList.VatClassification>, IVatClassification
{
    /// <summary>
    /// Identity is the ShortCut string, so two entries with the same ShortCut share an Id.
    /// </summary>
    public override string Id => OriginalEntity.ShortCut;
    public string ShortCut => OriginalEntity.ShortCut;
    public string ShortCutPredecessor => OriginalEntity.ShortCutPredecessor;
    public string ShortCutSuccesor => OriginalEntity.ShortCutSuccesor;
    /// <summary>
    /// Any positive stored value counts as true; zero or a negative value counts as false.
    /// </summary>
    public bool IsCsw => OriginalEntity.IsCsw > 0;
    public int VatPeriodId => OriginalEntity.VatPeriodId;
    public IVatPeriod? VatPeriod { get; }
    public DateOnly? DateFrom => MapNullableDateOnly(OriginalEntity.DateFrom);
    public string Description => OriginalEntity.Description;
    public VatClassificationType Type => OriginalEntity.Type.ParseVatClassificationType();
    public VatClassificationVatReturnRow VatReturnRow => OriginalEntity.VatReturnRow.ParseVatClassificationVatReturnRow();
    /// <summary>
    /// Issued classifications expose a code only when they have no return row and their code is none
    /// or Services; any other Issued combination yields null. For every other type the parsed code is
    /// returned unchanged.
    /// </summary>
    public VatClassificationFulfillmentCode? FulfillmentCode
    {
        get
        {
            var result = OriginalEntity.FullfilmentCode.ParseVatClassificationFulfillmentCode();

            // Example: Issued with return row WithoutVat and a parsed code of Services returns
            // Services. The same code with any other return row returns null. A non-Issued type
            // returns the parsed code without checking the row.
            return Type != VatClassificationType.Issued || (VatReturnRow == VatClassificationVatReturnRow.WithoutVat &&
                (result == null || result == VatClassificationFulfillmentCode.Services)) ?
                result : null;
        }
    }
    public bool IsWithoutReduce => OriginalEntity.IsWithoutReduce;
    public bool IsNoCoefficient => OriginalEntity.IsNoCoefficient;
    public VatClassificationAssetsInfluence? AssetsInfluence => ParseAssetsInfluence();
    /// <summary>
    /// Reading this property, or ControlReportRegime or ControlReportInsolvency, throws when the
    /// stored number is outside its switch, so callers can see exceptions from plain property
    /// reads.
    /// </summary>
    public VatClassificationMoss Moss => ParseMoss();
    public string? Note => OriginalEntity.Note;
    /// <summary>
    /// Unlike the nullable mapping in VatAccountingTr, this date and time are non-nullable and are
    /// mapped from their own fields separately.
    /// </summary>
    public DateOnly LastChangeDate => MapDateOnly(OriginalEntity.LastChangeDate);
    public TimeOnly LastChangeTime => MapTimeOnly(OriginalEntity.LastChangeTime);
    public string? ReverseChargeCode => OriginalEntity.ReverseChargeCode;
    public string? MeasureUnit => OriginalEntity.MeasureUnit;
    public string? ControlReportVatPersons => OriginalEntity.ControlReportVatPersons;
    public string? ControlReportOtherPersons => OriginalEntity.ControlReportOtherPersons;
    public decimal ControlReportLimit => OriginalEntity.ControlReportLimit;
    public VatClassificationControlReportRegime ControlReportRegime => ParseControlReportRegime();
    public bool ControlReportRatio => OriginalEntity.ControlReportRatio;
    public VatClassificationControlReportInsolvency ControlReportInsolvency => ParseControlReportInsolvency();
    public string? CreditNoteVatClassification => OriginalEntity.CreditNoteVatClassification;

    private VatClassification(Models.Agenda.CodeList.VatClassification vatClassification) : base(vatClassification)
    {
    }

    public static IVatClassification Create(Models.Agenda.CodeList.VatClassification vatClassification) => new VatClassification(vatClassification);

    /// <summary>
    /// Example: a stored 2 maps to OssGoods, and a stored 4 throws MapEnumValueException carrying
    /// that value.
    /// </summary>
    private VatClassificationMoss ParseMoss() => OriginalEntity.Moss switch
    {
        0 => VatClassificationMoss.Undefined,
        1 => VatClassificationMoss.Moss,
        2 => VatClassificationMoss.OssGoods,
        3 => VatClassificationMoss.OssServices,
        _ => throw new MapEnumValueException<VatClassificationMoss>(OriginalEntity.Moss)
    };

    /// <summary>
    /// Matching is exact and case-sensitive: "P" maps to ActivationLater, while "p", an empty
    /// string or null map to null rather than throwing.
    /// </summary>
    private VatClassificationAssetsInfluence? ParseAssetsInfluence() => OriginalEntity.AssetsInfluence switch
    {
        "B" => VatClassificationAssetsInfluence.WithoutInfluence,
        "I" => VatClassificationAssetsInfluence.ActivationImmediately,
        "P" => VatClassificationAssetsInfluence.ActivationLater,
        _ => null
    };

    /// <summary>
    /// 0, 1 and 2 map to Ordinary, TravelService and UsedGoods; any other stored number throws.
    /// </summary>
    private VatClassificationControlReportRegime ParseControlReportRegime() => OriginalEntity.ControlReportRegime switch
    {
        0 => VatClassificationControlReportRegime.Ordinary,
        1 => VatClassificationControlReportRegime.TravelService,
        2 => VatClassificationControlReportRegime.UsedGoods,
        _ => throw new MapEnumValueException<VatClassificationControlReportRegime>(OriginalEntity.ControlReportRegime)
    };

    /// <summary>
    /// 0 maps to Not and 1 and 2 map to Yes44 and Yes46; any other stored number throws
    /// MapEnumValueException.
    /// </summary>
    private VatClassificationControlReportInsolvency ParseControlReportInsolvency() => OriginalEntity.ControlReportInsolvency switch
    {
        0 => VatClassificationControlReportInsolvency.Not,
        1 => VatClassificationControlReportInsolvency.Yes44,
        2 => VatClassificationControlReportInsolvency.Yes46,
        _ => throw new MapEnumValueException<VatClassificationControlReportInsolvency>(OriginalEntity.ControlReportInsolvency)
    };
}
