/*
 * Represents one price row of a sale price definition: a sequence number, an optional range limit,
 * a price and an optional percentage.
 */
using Sollaren.S3Api.Data.Attributes;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Stock.Parts;

/// <summary>
/// Maps to the same DefinitionSalePrice entity as IDefinitionSalePrice, whose SalePrices property
/// lists these rows. The attribute combines the query, consume and transfer operations as flags.
/// </summary>
[ModelWrapperMapper(EntityType = typeof(Sollaren.S3Api.Data.Models.Agenda.CodeList.DefinitionSalePrice),
	ForOperation = DataOperation.Query |
	               DataOperation.Consume |
	               DataOperation.Transfer)]
public interface ISalePrice
{
	/// <summary>
	/// Sequence
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "SequenceNo")]
	int Sequence { get; }

	/// <summary>
	/// Limit
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "RangeLimit")]
	decimal? Limit { get; }

	/// <summary>
	/// Price
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "Price")]
	decimal Price { get; }

	/// <summary>
	/// Percentage
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "PercentageCalculation")]
	decimal? PercentageCalculation { get; }
}
