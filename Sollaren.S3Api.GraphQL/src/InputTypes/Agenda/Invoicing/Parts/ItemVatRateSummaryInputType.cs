/*
 * Exposes ItemVatRateSummary as a GraphQL input object with the same four amount fields as its
 * foreign counterpart. It also has a Foreign field pinned to ItemVatRateSummaryForeignInputType,
 * so clients send the nested values as that input object.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.InputModels.Agenda.Invoicing.Parts;
using Sollaren.S3Api.GraphQL.Attributes;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.Invoicing.Parts;

[LocalizedName("ItemVatRateSummaryInput")]
public class ItemVatRateSummaryInputType : InputObjectType<ItemVatRateSummary>
{
	protected override void Configure(IInputObjectTypeDescriptor<ItemVatRateSummary> descriptor)
	{
		base.Configure(descriptor);
		descriptor.Field(_ => _.UnitPrice);
		descriptor.Field(_ => _.Vat);
		descriptor.Field(_ => _.TotalWithoutVat);
		descriptor.Field(_ => _.VatRate);
		// Without the explicit Type<>, HotChocolate would infer a type for the Foreign property
		// instead of using the shared foreign-summary input type above.
		descriptor.Field(_ => _.Foreign).Type<ItemVatRateSummaryForeignInputType>();
	}
}
