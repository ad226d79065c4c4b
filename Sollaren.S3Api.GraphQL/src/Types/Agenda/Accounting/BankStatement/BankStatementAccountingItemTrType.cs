/*
 * Maps a bank statement accounting item (IAccountingItemTr) to a GraphQL object type. The layout
 * matches the Acc item type, but it has a variable symbol instead of a pairing symbol and a single
 * account movement field instead of a debit and credit pair. Reference fields are passed to the
 * matching extension together with their foreign-key property.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Accounting;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Accounting.BankStatement;
using Sollaren.S3Api.GraphQL.Extensions;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.Accounting.BankStatement;

public class BankStatementAccountingItemTrType : BaseS3ObjectType<IAccountingItemTr>
{
    protected override void Configure(IObjectTypeDescriptor<IAccountingItemTr> descriptor)
    {
        base.Configure(descriptor);
        
        // Schema type names must be unique, so this name has to differ from the Acc item type's
        // name even though most of the fields match.
        descriptor.Name("BankStatementAccountingItemTrType");
        
        descriptor.Field(_ => _.Description)
            .Description("Description");
        
        descriptor.Field(_ => _.Amount)
            .Description("Amount");
        
        descriptor.Field(_ => _.VariableSymbol)
            .Description("Variable symbol");
        
        descriptor.Field(_ => _.IdentificationNumber)
            .Description("Identification number of the address");
        
        descriptor.Field(_ => _.Note)
            .Description("Note");

        descriptor.Field(_ => _.PriceType)
            .Description("Type of price");
        
        descriptor.Field(_ => _.VatRate)
            .Description("VAT rate");
        
        // This field is bound to AccountMovement_Fk and takes the place of the separate debit and
        // credit account fields used in the Acc item type.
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
