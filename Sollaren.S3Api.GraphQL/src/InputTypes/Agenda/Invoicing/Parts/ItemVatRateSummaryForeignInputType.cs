/*
 * Exposes ItemVatRateSummaryForeign as a GraphQL input object with unit price, VAT, total without
 * VAT and VAT rate, each typed from its model property. ItemVatRateSummaryInputType nests it under
 * Foreign.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.InputModels.Agenda.Invoicing.Parts;
using Sollaren.S3Api.GraphQL.Attributes;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.Invoicing.Parts;

[LocalizedName("ItemVatRateSummaryForeignInput")]
public class ItemVatRateSummaryForeignInputType : InputObjectType<ItemVatRateSummaryForeign>
{
	protected override void Configure(IInputObjectTypeDescriptor<ItemVatRateSummaryForeign> descriptor)
	{
		base.Configure(descriptor);
		descriptor.Field(_ => _.UnitPrice);
		descriptor.Field(_ => _.Vat);
		descriptor.Field(_ => _.TotalWithoutVat);
		descriptor.Field(_ => _.VatRate);
	}
}
