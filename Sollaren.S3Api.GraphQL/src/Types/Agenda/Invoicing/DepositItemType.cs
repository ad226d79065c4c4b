/*
 * Maps a deposit item onto a HotChocolate GraphQL object type. It exposes six of its properties as
 * described fields, which link a proforma payment deduction to the document that paid it and give
 * the deduction amounts.
 */
using HotChocolate;
using HotChocolate.Types;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Invoicing;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.Invoicing;

/// <summary>
/// GraphQL type for <see cref="IDepositItem" />.
/// </summary>
internal class DepositItemType : BaseS3ObjectType<IDepositItem>
{
    protected override void Configure(IObjectTypeDescriptor<IDepositItem> descriptor)
    {
        // Calls the base configuration first, so the field declarations below are added on top of
        // whatever the base type sets up.
        base.Configure(descriptor);

        descriptor.Field(x => x.DepositDocumentId)
            .Description("The ID of the document by which the proforma was paid and to which the proforma deduction billing item is linked");

        descriptor.Field(x => x.DepositDocumentType)
            .Description("The variable specifies the type of proforma document that was used to pay the proforma and to which the proforma deduction billing item is linked");

        descriptor.Field(x => x.DepositDocumentYear)
            .Description("The numeric designation of the financial year to which the proforma document to which the proforma payment deduction accounting entry is linked physically belongs");

        // AmountHc and Amount describe the same deduction in two currencies: domestic currency
        // here, document currency in the next field.
        descriptor.Field(x => x.AmountHc)
            .Description("The amount billed in the proforma payment deduction expressed in domestic currency");
        
        descriptor.Field(x => x.Amount)
            .Description("The amount billed in the proforma payment deduction expressed in the currency of the document");
        
        // Marks whether this deduction is the final one taken from the proforma payment document.
        descriptor.Field(x => x.IsFinalDeposit)
            .Description("Flag that this is the last deduction from the proforma payment document");
    }
}
