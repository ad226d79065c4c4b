/*
 * Declares the GraphQL input shape of the second accounting item kind, AccountingItemTr, which
 * CashVoucherInputType nests as list elements under AccountingItemsTr. It matches
 * AccountingItemAccInputType, except that a single AccountMovement reference replaces the debit
 * and credit accounts and VariableSymbol replaces PairingSymbol.
 */
using Sollaren.S3Api.Data.InputModels.Agenda.Accounting.CashDocument;
using Sollaren.S3Api.Data.InputModels.Agenda.AddressBook;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;
using Sollaren.S3Api.Data.InputModels.Bases;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.AddressBook;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.CodeList;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.Accounting.CashDocument;

public class AccountingItemTrInputType : InputObjectType<AccountingItemTr>
{
    protected override void Configure(IInputObjectTypeDescriptor<AccountingItemTr> descriptor)
    {
        base.Configure(descriptor);

        descriptor.Field(_ => _.Description);
        // AccountMovement is pinned to AccountMovementRefInputType, so clients send a reference
        // object rather than the full model.
        descriptor.Field(_ => _.AccountMovement).Type<AccountMovementRefInputType>();
        descriptor.Field(_ => _.Amount);
        descriptor.Field(_ => _.Centre).Type<CentreRefInputType>();
        descriptor.Field(_ => _.JobOrder).Type<JobOrderRefInputType>();
        descriptor.Field(_ => _.Operation).Type<OperationRefInputType>();
        descriptor.Field(_ => _.VariableSymbol);
        descriptor.Field(_ => _.IdentificationNumber);
        descriptor.Field(_ => _.Note);
        descriptor.Field(_ => _.PriceType);
        descriptor.Field(_ => _.VatRate);
        descriptor.Field(_ => _.Company).Type<CompanyInputType>();
    }
}
