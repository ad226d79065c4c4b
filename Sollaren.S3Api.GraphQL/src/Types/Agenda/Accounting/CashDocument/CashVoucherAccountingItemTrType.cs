/*
 * Configures the GraphQL object type for IAccountingItemTr in HotChocolate, following the same
 * pattern as the Acc variant. It has a variable symbol and a single account movement in place of
 * the pairing symbol and the debit and credit accounts. The base configuration runs first, then
 * the name is fixed and each field gets a schema description. Related records are exposed through
 * extension methods that take a selector for the corresponding _Fk member.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Accounting;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Accounting.CashDocument;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.Extensions;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.Accounting.CashDocument;

public class CashVoucherAccountingItemTrType : BaseS3ObjectType<IAccountingItemTr>
{
    protected override void Configure(IObjectTypeDescriptor<IAccountingItemTr> descriptor)
    {
        base.Configure(descriptor);

        // The explicit name makes the schema show CashVoucherAccountingItemTrType rather than a
        // name derived from the interface.
        descriptor.Name(nameof(CashVoucherAccountingItemTrType));

        descriptor.Field(_ => _.Description).Description("Description");

        descriptor.Field(_ => _.Amount).Description("Amount");

        descriptor.Field(_ => _.VariableSymbol).Description("Variable symbol");

        descriptor.Field(_ => _.IdentificationNumber).Description("Identification number of the address");

        descriptor.Field(_ => _.Note).Description("Note");

        descriptor.Field(_ => _.PriceType).Description("Type of price");

        descriptor.Field(_ => _.VatRate).Description("VAT rate");

        // This is the only account field on this type, and the movement helper receives
        // AccountMovement_Fk alongside the AccountMovement value.
        descriptor.Field(_ => _.AccountMovement)
            .AsAccountMovementField<IAccountingItemTr>(a => a.AccountMovement_Fk)
            .Description("Account movement");

        descriptor.Field(_ => _.Centre)
            .AsCentreField<IAccountingItemTr>(a => a.Centre_Fk)
            .Description("Centre");

        descriptor.Field(_ => _.JobOrder)
            .AsJobOrderField<IAccountingItemTr>(a => a.JobOrder_Fk)
            .Description("Job order");

        descriptor.Field(_ => _.Operation)
            .AsOperationField<IAccountingItemTr>(a => a.Operation_Fk)
            .Description("Operation");

        descriptor.Field(_ => _.Company)
            .AsCompanyField<IAccountingItemTr>(a => a.Company_Fk)
            .Description("Company");
    }
}
