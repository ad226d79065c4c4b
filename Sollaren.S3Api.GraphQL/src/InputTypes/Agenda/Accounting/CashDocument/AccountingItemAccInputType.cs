/*
 * Declares, through HotChocolate, the GraphQL input shape of an accounting item
 * (AccountingItemAcc), which CashVoucherInputType accepts as list elements under
 * AccountingItemsAcc. Scalar fields take types inferred from their CLR properties, and reference
 * fields are pinned with Type<> to nested input types.
 */
using Sollaren.S3Api.Data.InputModels.Agenda.Accounting.CashDocument;
using Sollaren.S3Api.Data.InputModels.Agenda.AddressBook;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;
using Sollaren.S3Api.Data.InputModels.Bases;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.AddressBook;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.CodeList;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.Accounting.CashDocument;

public class AccountingItemAccInputType : InputObjectType<AccountingItemAcc>
{
    protected override void Configure(IInputObjectTypeDescriptor<AccountingItemAcc> descriptor)
    {
        base.Configure(descriptor);

        descriptor.Field(_ => _.Description);
        // Debit and credit both use AccountChartRefInputType, so the two sides take the same
        // account-reference shape and differ only by field name.
        descriptor.Field(_ => _.AccountDebits).Type<AccountChartRefInputType>();
        descriptor.Field(_ => _.AccountCredits).Type<AccountChartRefInputType>();
        descriptor.Field(_ => _.Amount);
        descriptor.Field(_ => _.Centre).Type<CentreRefInputType>();
        descriptor.Field(_ => _.JobOrder).Type<JobOrderRefInputType>();
        descriptor.Field(_ => _.Operation).Type<OperationRefInputType>();
        descriptor.Field(_ => _.PairingSymbol);
        descriptor.Field(_ => _.IdentificationNumber);
        descriptor.Field(_ => _.Note);
        descriptor.Field(_ => _.PriceType);
        descriptor.Field(_ => _.VatRate);
        descriptor.Field(_ => _.Company).Type<CompanyInputType>();
    }
}
