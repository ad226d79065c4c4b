/*
 * Describes to HotChocolate how an IAccountingItemAcc is exposed as a GraphQL object type. After
 * the base setup it fixes the type name and lists the fields, each with a description that appears
 * in the schema. Plain values such as amount, pairing symbol, note and VAT rate map straight from
 * the interface. The debit and credit accounts, centre, job order, operation and company go
 * through extension methods that also receive a selector for the matching _Fk member.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Accounting;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Accounting.CashDocument;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.Extensions;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.Accounting.CashDocument;

public class CashVoucherAccountingItemAccType : BaseS3ObjectType<IAccountingItemAcc>
{
    protected override void Configure(IObjectTypeDescriptor<IAccountingItemAcc> descriptor)
    {
        base.Configure(descriptor);

        // Setting the name to the class name keeps the schema type called
        // CashVoucherAccountingItemAccType instead of a name inferred from the wrapped interface.
        descriptor.Name(nameof(CashVoucherAccountingItemAccType));

        descriptor.Field(_ => _.Description).Description("Description");

        descriptor.Field(_ => _.Amount).Description("Amount");

        descriptor.Field(_ => _.PairingSymbol).Description("Pairing symbol");

        descriptor.Field(_ => _.IdentificationNumber).Description("Identification number of the address");

        descriptor.Field(_ => _.Note).Description("Note");

        descriptor.Field(_ => _.PriceType).Description("Type of price");

        descriptor.Field(_ => _.VatRate).Description("VAT rate");

        // Debit and credit both use the account chart helper, each with its own _Fk selector, so
        // the two sides are configured independently of each other.
        descriptor.Field(_ => _.AccountDebits)
            .AsAccountChartField<IAccountingItemAcc>(a => a.AccountDebits_Fk)
            .Description("Account debit");

        descriptor.Field(_ => _.AccountCredits)
            .AsAccountChartField<IAccountingItemAcc>(a => a.AccountCredits_Fk)
            .Description("Account credit");

        descriptor.Field(_ => _.Centre)
            .AsCentreField<IAccountingItemAcc>(a => a.Centre_Fk)
            .Description("Centre");

        descriptor.Field(_ => _.JobOrder)
            .AsJobOrderField<IAccountingItemAcc>(a => a.JobOrder_Fk)
            .Description("Job order");

        descriptor.Field(_ => _.Operation)
            .AsOperationField<IAccountingItemAcc>(a => a.Operation_Fk)
            .Description("Operation");

        descriptor.Field(_ => _.Company)
            .AsCompanyField<IAccountingItemAcc>(a => a.Company_Fk)
            .Description("Company");
    }
}
