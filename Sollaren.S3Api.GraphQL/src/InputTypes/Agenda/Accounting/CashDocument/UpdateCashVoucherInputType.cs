/*
 * Defines the GraphQL input accepted when updating a cash voucher, bound onto the CashVoucher
 * model. Configure first runs the shared update base, then declares header fields, dates,
 * voucher-level references, VAT summaries and the item lists. Nested parts reuse the same
 * reference input types that NormalItemInputType uses, so clients describe the voucher header and
 * each item with the same object shapes.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.InputModels.Agenda.Accounting.CashDocument;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.AddressBook;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.Base;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.Invoicing.Parts;
using Sollaren.S3Api.GraphQL.InputTypes.Bases;
using Sollaren.S3Api.GraphQL.InputTypes.Main.CodeList;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.Accounting.CashDocument;

public class UpdateCashVoucherInputType : BaseUpdateInputObjectType<CashVoucher>
{
    protected override void Configure(IInputObjectTypeDescriptor<CashVoucher> descriptor)
    {
        // The base setup runs before these declarations, so the fields declared here are added to
        // those from BaseUpdateInputObjectType.
        base.Configure(descriptor);

        descriptor.Field(_ => _.IsSimplifiedTaxReceipt);

        descriptor.Field(_ => _.DocumentNumber);
        descriptor.Field(_ => _.RegistrationNumber);
        descriptor.Field(_ => _.ReceivedDocumentNumber);

        descriptor.Field(_ => _.DateOfAccountingEvent);
        descriptor.Field(_ => _.DateOfIssue);
        descriptor.Field(_ => _.DateOfPayment);
        descriptor.Field(_ => _.DateOfTaxing);
        descriptor.Field(_ => _.DateOfVatApplication);

        descriptor.Field(_ => _.CashBox).Type<BankAccountCashBoxRefInputType>();
        descriptor.Field(_ => _.Centre).Type<CentreRefInputType>();

        descriptor.Field(_ => _.IsExpense);
        // These voucher-level assignment, VAT classification, job order and operation fields use
        // the same input types as the matching fields on each normal item.
        descriptor.Field(_ => _.AccountAssignment).Type<AccountAssignmentInputType>();
        descriptor.Field(_ => _.VatClassification).Type<VatClassificationRefInputType>();
        descriptor.Field(_ => _.JobOrder).Type<JobOrderRefInputType>();
        descriptor.Field(_ => _.Operation).Type<OperationRefInputType>();
        descriptor.Field(_ => _.VariableSymbol);

        descriptor.Field(_ => _.PairingSymbol);

        descriptor.Field(_ => _.PartnerAddress).Type<CompanyInputType>();
        descriptor.Field(_ => _.Description);

        // Both summary lists use VatRateSummaryInputType, so a client sends the same object shape
        // to either list.
        descriptor.Field(_ => _.VatRateSummary).Type<ListType<VatRateSummaryInputType>>();
        descriptor.Field(_ => _.VatRateSummaryHc).Type<ListType<VatRateSummaryInputType>>();

        descriptor.Field(_ => _.Note);

        descriptor.Field(_ => _.NumericalSerie).Type<NumericalSerieRefInputType>();
        descriptor.Field(_ => _.Currency).Type<CurrencyRefInputType>();
        descriptor.Field(_ => _.DocumentType);

        descriptor.Field(_ => _.OssCountry).Type<StateRefInputType>();
        descriptor.Field(_ => _.IsNotAccounting);
        descriptor.Field(_ => _.Guid);

        // Each of the three item lists has its own element input type, and NormalItems entries
        // take the shape defined by NormalItemInputType.
        descriptor.Field(_ => _.NormalItems).Type<ListType<NormalItemInputType>>();
        descriptor.Field(_ => _.AccountingItemsAcc).Type<ListType<AccountingItemAccInputType>>();
        descriptor.Field(_ => _.AccountingItemsTr).Type<ListType<AccountingItemTrInputType>>();

        descriptor.Field(_ => _.AttachedDocuments).Type<ListType<AttachedDocumentInputType>>();
        // Company uses CompanyInputType, the same input type as PartnerAddress, so both fields
        // accept the same nested object.
        descriptor.Field(_ => _.Company).Type<CompanyInputType>();
    }
}
