/*
 * Exposes a stored price level through IPriceLevel. Plain fields are read from the record on each
 * access, while the currency and the calculation price are built once in the constructor. The
 * calculation price gathers the VAT flag, six parsed rounding and calculation settings and five
 * percentage tiers. These come from private properties that exist only to feed that one call.
 */
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Pricing;
using Sollaren.S3Api.Data.ModelWrappers.Agenda.Pricing;
using Sollaren.S3Api.Data.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Models.Agenda.CodeList;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.CodeList;

/// <inheritdoc cref="Interfaces.ModelWrappers.Agenda.CodeList.IPriceLevel"/>
public class PriceLevel : IdentityWrapper<Models.Agenda.CodeList.PriceLevel>, IPriceLevel
{
    /// <inheritdoc/>
    public override int Id => OriginalEntity.Id;
    /// <inheritdoc/>
    public DateTime? LastChange => MapNullableDateTime(OriginalEntity.LastChange);
    /// <inheritdoc/>
    public string ShortCut => OriginalEntity.ShortCut;
    /// <inheritdoc/>
    public string Name => OriginalEntity.Name;
    /// <inheritdoc/>
    public string? Note => OriginalEntity.Note;
    /// <inheritdoc/>
    public string? Currency_FK => OriginalEntity.Currency_FK;
    /// <inheritdoc/>
    public bool IsGroupPrices => OriginalEntity.IsGroupPrices;

    /// <inheritdoc/>
    public ICurrency? Currency { get; }
    /// <inheritdoc/>
    public IEnumerable<IPriceLevel>? PriceLevels { get; }
    /// <inheritdoc/>
    public IEnumerable<string>? PriceLevels_FKs => ParseSeparatorData(OriginalEntity.PriceLevels);
    /// <inheritdoc/> 
    public ICalculationPrice CalculationPrice { get; }

    // CalculationPrice Params
    private bool IsWithVat => OriginalEntity.IsWithVat;
    /// <summary>
    /// These six parse the record's codes each time they are read. In this class only the
    /// constructor reads them, so their values are fixed into CalculationPrice at construction.
    /// </summary>
    private Abstraction.Enums.ModelWrappers.Agenda.Pricing.RoundingSystem? RoundingSystem => OriginalEntity.RoundingSystem.ParseRoundingSystem();
    private Abstraction.Enums.ModelWrappers.Agenda.Pricing.RoundingMode? RoundingMode => OriginalEntity.RoundingMode.ParseRoundingMode();
    private Abstraction.Enums.ModelWrappers.Agenda.Pricing.PriceCalculation? PriceCalculation => OriginalEntity.PriceCalculation.ParsePriceCalculation();
    private Abstraction.Enums.ModelWrappers.Agenda.Pricing.PriceCalculation2_5? PriceCalculation2_5 => OriginalEntity.PriceCalculation2_5.ParsePriceCalculation2_5();
    private Abstraction.Enums.ModelWrappers.Agenda.Pricing.PriceCalculationMode? PriceCalculationMode => OriginalEntity.PriceCalculationMode.ParsePriceCalculationMode();
    private Abstraction.Enums.ModelWrappers.Agenda.Pricing.PriceCalculationMode2_5? PriceCalculationMode2_5 => OriginalEntity.PriceCalculationMode2_5.ParsePriceCalculationMode2_5();

    /// <summary>
    /// Tier 1 takes the record's PercentageCalculation, which has no numeric suffix, while tiers 2
    /// to 5 pair LimitN with PercentageCalculationN.
    /// </summary>
    private decimal PercentageCalculation1 => OriginalEntity.PercentageCalculation;
    private decimal Limit2 => OriginalEntity.Limit2;
    private decimal PercentageCalculation2 => OriginalEntity.PercentageCalculation2;
    private decimal Limit3 => OriginalEntity.Limit3;
    private decimal PercentageCalculation3 => OriginalEntity.PercentageCalculation3;
    private decimal Limit4 => OriginalEntity.Limit4;
    private decimal PercentageCalculation4 => OriginalEntity.PercentageCalculation4;
    private decimal Limit5 => OriginalEntity.Limit5;
    private decimal PercentageCalculation5 => OriginalEntity.PercentageCalculation5;

    /// <summary>
    /// The base constructor runs first, and this body reads every value through OriginalEntity.
    /// </summary>
    private PriceLevel(Models.Agenda.CodeList.PriceLevel PriceLevel) : base(PriceLevel)
    {
        // Wrapped once. A record with no Currency leaves this null for the life of the wrapper.
        Currency = OriginalEntity.Currency != null ? CodeList.Currency.Create(OriginalEntity.Currency) : null;

        // Arguments are positional. The five tiers share a type, so swapping two of them would
        // still compile but would change the result. Each tier also carries its own number, from 1
        // to 5. Tier 1 is built without a limit, and tiers 2 to 5 each have one. Later changes to
        // the record's calculation fields are not seen here.
        CalculationPrice = Pricing.CalculationPrice.Create(
            IsWithVat,
            RoundingSystem,
            RoundingMode,
            PriceCalculation,
            PriceCalculation2_5,
            PriceCalculationMode,
            PriceCalculationMode2_5,

            CalculationLimit.CreateWithoutLimit(1, PercentageCalculation1),
            CalculationLimit.Create(2, Limit2, PercentageCalculation2),
            CalculationLimit.Create(3, Limit3, PercentageCalculation3),
            CalculationLimit.Create(4, Limit4, PercentageCalculation4),
            CalculationLimit.Create(5, Limit5, PercentageCalculation5)
        );
    }

    /// <summary>
    /// Creates a new instance of <see cref="IPriceLevel"/> from <see cref="Models.Agenda.CodeList.PriceLevel"/>
    /// </summary>
    /// <param name="PriceLevel"></param>
    /// <returns></returns>
    public static IPriceLevel Create(Models.Agenda.CodeList.PriceLevel PriceLevel) => new Agenda.CodeList.PriceLevel(PriceLevel);
}
