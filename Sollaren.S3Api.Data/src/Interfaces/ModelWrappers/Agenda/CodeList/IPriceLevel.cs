using Sollaren.S3Api.Data.Attributes;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Pricing;
using Sollaren.S3Api.Data.Models.Agenda.CodeList;
using Sollaren.S3Api.Data.Queryable.Mappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;

/// <summary>
/// Představuje typovou strukturu cenové hladiny.
/// </summary>
[WrapperMapper(MapperType = typeof(PriceLevelQueryMapper))]
public interface IPriceLevel :
    IIdentityWrapper<PriceLevel>
{
    #region Properties
    /// <inheritdoc cref="PriceLevel.LastChange"/>
    DateTime? LastChange { get; }

    /// <inheritdoc cref="PriceLevel.ShortCut"/>
    string? ShortCut { get; }

    /// <inheritdoc cref="PriceLevel.Name"/>
    string? Name { get; }

    /// <inheritdoc cref="PriceLevel.Note"/>
    string? Note { get; }

    /// <inheritdoc cref="PriceLevel.Currency_FK"/>
    string? Currency_FK { get; }

    /// <inheritdoc cref="PriceLevel.IsGroupPrices"/>
    bool IsGroupPrices { get; }

    /// <inheritdoc cref="PriceLevel.PriceLevels_FKs"/>
    IEnumerable<string>? PriceLevels_FKs { get; }
    #endregion
    #region Associations
    /// <inheritdoc cref="PriceLevel.Currency"/>
    ICurrency? Currency { get; }

    /// <inheritdoc cref="PriceLevel.PriceLevels"/>
    IEnumerable<IPriceLevel?> PriceLevels { get; }

    /// <inheritdoc cref="PriceLevel.CalculationPrice"/>
    ICalculationPrice? CalculationPrice { get; }
    #endregion
}
