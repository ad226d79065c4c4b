/*
 * Declares the GraphQL input shape of a cash voucher, the root object that brings the two
 * accounting item input types and the other nested inputs together. The base class configures the
 * descriptor first, and this method then adds the voucher's header fields, dates, references and
 * item lists. Reference fields are pinned with Type<> to nested input types and collections with
 * ListType<...>, so a client sends one nested object that HotChocolate binds into the CashVoucher
 * input model.
 */
using Sollaren.S3Api.Data.InputModels.Agenda.Accounting.CashDocument;
using Sollaren.S3Api.Data.InputModels.Agenda.AddressBook;
using Sollaren.S3Api.Data.InputModels.Agenda.Base;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;
using Sollaren.S3Api.Data.InputModels.Agenda.Invoicing.Parts;
using Sollaren.S3Api.Data.InputModels.Bases;
using Sollaren.S3Api.Data.InputModels.Main.CodeList;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.AddressBook;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.Base;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.Invoicing.Parts;
using Sollaren.S3Api.GraphQL.InputTypes.Main.CodeList;
using Sollaren.S3Api.GraphQL.Types;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.Accounting.CashDocument;

/// <summary>
/// The model is named by its full namespace so that the generic argument binds to the input-model
/// CashVoucher and not to another type of that name in scope.
/// </summary>
public class CashVoucherInputType : BaseS3ObjectInputType<Data.InputModels.Agenda.Accounting.CashDocument.CashVoucher>
{
    protected override void Configure(IInputObjectTypeDescriptor<Data.InputModels.Agenda.Accounting.CashDocument.CashVoucher> descriptor)
    {
        // Runs the BaseS3ObjectInputType configuration before the voucher-specific fields below
        // are declared.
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
        descriptor.Field(_ => _.AccountAssignment).Type<AccountAssignmentInputType>();
        descriptor.Field(_ => _.VatClassification).Type<VatClassificationRefInputType>();
        descriptor.Field(_ => _.JobOrder).Type<JobOrderRefInputType>();
        descriptor.Field(_ => _.Operation).Type<OperationRefInputType>();
        descriptor.Field(_ => _.VariableSymbol);
        descriptor.Field(_ => _.PairingSymbol);
        descriptor.Field(_ => _.PartnerAddress).Type<CompanyInputType>();
        descriptor.Field(_ => _.Description);
        // Both VAT summaries use the same element type, so the Hc field takes the same per-rate
        // rows as VatRateSummary in a separate list.
        descriptor.Field(_ => _.VatRateSummary).Type<ListType<VatRateSummaryInputType>>();
        descriptor.Field(_ => _.VatRateSummaryHc).Type<ListType<VatRateSummaryInputType>>();
        descriptor.Field(_ => _.Note);
        descriptor.Field(_ => _.NumericalSerie).Type<NumericalSerieRefInputType>();
        descriptor.Field(_ => _.Currency).Type<CurrencyRefInputType>();
        descriptor.Field(_ => _.DocumentType);
        descriptor.Field(_ => _.OssCountry).Type<StateRefInputType>();
        descriptor.Field(_ => _.IsNotAccounting);
        descriptor.Field(_ => _.Guid);
        // Each of the three item lists has its own element type. Because ListType is not wrapped
        // in NonNullType, a client may omit any of these lists or send null.
        descriptor.Field(_ => _.NormalItems).Type<ListType<NormalItemInputType>>();
        descriptor.Field(_ => _.AccountingItemsAcc).Type<ListType<AccountingItemAccInputType>>();
        descriptor.Field(_ => _.AccountingItemsTr).Type<ListType<AccountingItemTrInputType>>();
        descriptor.Field(_ => _.AttachedDocuments).Type<ListType<AttachedDocumentInputType>>();
        descriptor.Field(_ => _.Company).Type<CompanyInputType>();
    }
}
