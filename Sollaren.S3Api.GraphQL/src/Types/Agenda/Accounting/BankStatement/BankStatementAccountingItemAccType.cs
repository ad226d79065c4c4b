/*
 * Maps a bank statement accounting item (IAccountingItemAcc) to a GraphQL object type. Plain
 * values such as amount, pairing symbol and VAT rate are exposed directly. Each reference to
 * another record is exposed through an extension method that also receives the matching
 * foreign-key property, so every reference field here is paired with its key.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Accounting;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Accounting.BankStatement;
using Sollaren.S3Api.GraphQL.Extensions;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.Accounting.BankStatement;

public class BankStatementAccountingItemAccType : BaseS3ObjectType<IAccountingItemAcc>
{
    protected override void Configure(IObjectTypeDescriptor<IAccountingItemAcc> descriptor)
    {
        base.Configure(descriptor);
        
        // This is set after base.Configure, so the explicit schema name here wins over any name
        // the base may assign. It has to stay unique within the schema.
        descriptor.Name("BankStatementAccountingItemAccType");
        
        descriptor.Field(_ => _.Description)
            .Description("Description");
        
        descriptor.Field(_ => _.Amount)
            .Description("Amount");
        
        descriptor.Field(_ => _.PairingSymbol)
            .Description("Pairing symbol");
        
        descriptor.Field(_ => _.IdentificationNumber)
            .Description("Identification number of the address");
        
        descriptor.Field(_ => _.Note)
            .Description("Note");

        descriptor.Field(_ => _.PriceType)
            .Description("Type of price");
        
        descriptor.Field(_ => _.VatRate)
            .Description("VAT rate");
        
        // Debit and credit accounts are two separate fields on the same account chart extension.
        // Each one is bound to its own key, AccountDebits_Fk and AccountCredits_Fk.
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
