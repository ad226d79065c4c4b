using Sollaren.S3Api.Data.Attributes;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Models.Main.CodeList;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;

/// <summary>
/// Shipping method, consume only, with its types and additions as collections.
/// </summary>
[ModelWrapperMapper(EntityType = typeof(Shipping), ForOperation = DataOperation.Consume)]
public interface IShipping : IIdentityWrapper<Shipping>
{
	/// <summary>
	/// Reference
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "Reference")]
	string? ShortCut { get; }

	/// <summary>
	/// Name
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "Caption")]
	string? Name { get; }

	/// <summary>
	/// Note
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "Note")]
	string? Note { get; }

	/// <summary>
	/// Code para na tisk
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "Code")]
	string? ShippingCode { get; }

	/// <summary>
	/// Types
	/// </summary>
	IEnumerable<IShippingType> Types { get; }

	/// <summary>
	/// Additions
	/// </summary>
	IEnumerable<IShippingAdd> Adds { get; }
}
