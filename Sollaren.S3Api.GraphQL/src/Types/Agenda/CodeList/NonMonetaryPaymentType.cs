/*
 * Exposes a non-monetary payment record as a GraphQL object type: each Field call binds one
 * property of INonMonetaryPayment to the schema and attaches the text clients see in
 * introspection. Configure runs the base configuration first, then applies the agenda read policy
 * for non-monetary payments, then declares the fields. The issuer is the one field that goes
 * through a helper extension rather than a plain property binding.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using static Sollaren.S3Api.GraphQL.Abstraction.EntityPolicy;
using Sollaren.S3Api.GraphQL.Extensions;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.CodeList
{
    public class NonMonetaryPaymentType : BaseS3ObjectType<INonMonetaryPayment>
    {
        protected override void Configure(IObjectTypeDescriptor<INonMonetaryPayment> descriptor)
        {
            // Runs the shared base setup before this type adds its own authorization and fields,
            // so everything below is applied on top of it.
            base.Configure(descriptor);

            // Gates reading of this type with the non-monetary payments read policy through the
            // agenda-aware authorization extension.
            descriptor.AuthorizeWithAgenda(NonMonetaryPaymentsPolicy.ReadPolicy);

            descriptor
                .Field(_ => _.LastChange)
                .Description("Date and time of last record change");

            descriptor
                .Field(_ => _.Code)
                .Description("Non-monetary payment code");

            descriptor
                .Field(_ => _.Description)
                .Description("Description of the non-monetary payment");

            descriptor
                .Field(_ => _.Amount)
                .Description("Amount of non-monetary payment against which the exchange rate of the non-monetary payment in the domestic currency is converted");

            descriptor
                .Field(_ => _.VariableSymbol)
                .Description("Variable symbol");

            descriptor
                .Field(_ => _.Type)
                .Description("Payment type");

            descriptor
                .Field(_ => _.DocumentTypePayment)
                .Description("Type of document for accounting non-monetary payments");

            descriptor
                .Field(_ => _.DocumentTypeDeposit)
                .Description("Type of document for accounting incomes of operating cash offices");

            descriptor
                .Field(_ => _.DocumentTypeCashout)
                .Description("Type of document for accounting expense from operating cash offices");

            descriptor
                .Field(_ => _.DocumentTypeInversion)
                .Description("Type of document for accounting refunds");

            descriptor
                .Field(_ => _.HotKeyNumber)
                .Description("Hot key number");

            descriptor
                .Field(_ => _.QRPayment)
                .Description("Is QR Payment");

            // Issuer is wired through AsCompanyField with the Issuer_FK selector, which hands the
            // extension the foreign key of the issuing company; the description is set after the
            // extension call.
            descriptor
                .Field(_ => _.Issuer)
                .AsCompanyField<INonMonetaryPayment>(nmp => nmp.Issuer_FK)
                .Description("Issuer of the non-monetary payment");
        }
    }
}
