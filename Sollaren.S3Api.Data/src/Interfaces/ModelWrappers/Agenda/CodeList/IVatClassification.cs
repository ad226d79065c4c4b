using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Attributes;
using Sollaren.S3Api.Data.Models.Agenda.CodeList;
using Sollaren.S3Api.Data.Queryable.Mappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;

/// <summary>
/// Představuje typovou strukturu klasifikace daně.
/// </summary>
[WrapperMapper(MapperType = typeof(VatClassificationQueryMapper))]
public interface IVatClassification :
    IIdentityStringWrapper<VatClassification>
{
    #region Properties
    /// <inheritdoc cref="VatClassification.ShortCut"/>
    string ShortCut { get; }

    /// <inheritdoc cref="VatClassification.ShortCutPredecessor"/>
    string? ShortCutPredecessor { get; }

    /// <inheritdoc cref="VatClassification.ShortCutSuccesor"/>
    string? ShortCutSuccesor { get; }

    /// <inheritdoc cref="VatClassification.IsCsw"/>
    bool IsCsw { get; }

    /// <inheritdoc cref="VatClassification.VatPeriodId"/>
    int VatPeriodId { get; }

    /// <inheritdoc cref="VatClassification.VatPeriod"/>
    IVatPeriod? VatPeriod { get; }

    /// <inheritdoc cref="VatClassification.DateFrom"/>
    DateOnly? DateFrom { get; }

    /// <inheritdoc cref="VatClassification.Description"/>
    string Description { get; }

    /// <inheritdoc cref="VatClassification.Type"/>
    VatClassificationType Type { get; }

    /// <inheritdoc cref="VatClassification.VatReturnRow"/>
    VatClassificationVatReturnRow VatReturnRow { get; }

    /// <inheritdoc cref="VatClassification.FulfillmentCode"/>
    VatClassificationFulfillmentCode? FulfillmentCode { get; }

    /// <inheritdoc cref="VatClassification.IsWithoutReduce"/>
    bool IsWithoutReduce { get; }

    /// <inheritdoc cref="VatClassification.IsNoCoefficient"/>
    bool IsNoCoefficient { get; }

    /// <inheritdoc cref="VatClassification.AssetsInfluence"/>
    VatClassificationAssetsInfluence? AssetsInfluence { get; }

    /// <inheritdoc cref="VatClassification.Moss"/>
    VatClassificationMoss Moss { get; }

    /// <inheritdoc cref="VatClassification.Note"/>
    string? Note { get; }

    /// <inheritdoc cref="VatClassification.LastChangeDate"/>
    DateOnly LastChangeDate { get; }

    /// <inheritdoc cref="VatClassification.LastChangeTime"/>
    TimeOnly LastChangeTime { get; }

    /// <inheritdoc cref="VatClassification.ReverseChargeCode"/>
    string? ReverseChargeCode { get; }

    /// <inheritdoc cref="VatClassification.MeasureUnit"/>
    string MeasureUnit { get; }

    /// <inheritdoc cref="VatClassification.ControlReportVatPersons"/>
    string? ControlReportVatPersons { get; }

    /// <inheritdoc cref="VatClassification.ControlReportOtherPersons"/>
    string? ControlReportOtherPersons { get; }

    /// <inheritdoc cref="VatClassification.ControlReportLimit"/>
    decimal ControlReportLimit { get; }

    /// <inheritdoc cref="VatClassification.ControlReportRegime"/>
    VatClassificationControlReportRegime ControlReportRegime { get; }

    /// <inheritdoc cref="VatClassification.ControlReportRatio"/>
    bool ControlReportRatio { get; }

    /// <inheritdoc cref="VatClassification.ControlReportInsolvency"/>
    VatClassificationControlReportInsolvency ControlReportInsolvency { get; }

    /// <inheritdoc cref="VatClassification.CreditNoteVatClassification"/>
    string? CreditNoteVatClassification { get; }
    #endregion
}
