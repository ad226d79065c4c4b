/*
 * Describes the GraphQL input object for a bank statement and maps each exposed field onto the
 * BankStatement input model. Configure lets the base type configure the descriptor first, then
 * declares the header data, dates, payment symbols, code-list references and nested collections.
 * Fields without an explicit type take the GraphQL type HotChocolate infers from the property.
 * Fields that point to related records get their Ref input types, and collections are wrapped in
 * ListType.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.InputModels.Agenda.Accounting.BankStatement;
using Sollaren.S3Api.Data.InputModels.Agenda.AddressBook;
using Sollaren.S3Api.Data.InputModels.Agenda.Base;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;
using Sollaren.S3Api.Data.InputModels.Agenda.Invoicing.Parts;
using Sollaren.S3Api.Data.InputModels.Main.CodeList;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.AddressBook;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.Base;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.Invoicing.Parts;
using Sollaren.S3Api.GraphQL.InputTypes.Main.CodeList;
using Sollaren.S3Api.GraphQL.Types;
using BankStatementModel = Sollaren.S3Api.Data.InputModels.Agenda.Accounting.BankStatement.BankStatement;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.Accounting.BankStatement;

public class BankStatementInputType : BaseS3ObjectInputType<BankStatementModel>
{
    protected override void Configure(IInputObjectTypeDescriptor<BankStatementModel> descriptor)
    {
        // Calling the base first keeps whatever BaseS3ObjectInputType declares; leaving the call
        // out would drop that configuration, because an override does not run the base method on
        // its own.
        base.Configure(descriptor);

        descriptor.Field(_ => _.IsExpense);
        descriptor.Field(_ => _.DocumentNumber);
        descriptor.Field(_ => _.RegistrationNumber);
        descriptor.Field(_ => _.ReceivedDocumentNumber);
        descriptor.Field(_ => _.DateOfAccountingEvent);
        descriptor.Field(_ => _.DateOfIssue);
        descriptor.Field(_ => _.DateOfPayment);
        descriptor.Field(_ => _.DateOfTaxing);
        descriptor.Field(_ => _.DateOfVatApplication);
        descriptor.Field(_ => _.BankStatementNumber);
        descriptor.Field(_ => _.BankStatementId);
        descriptor.Field(_ => _.BankAccount).Type<BankAccountCashBoxRefInputType>();
        descriptor.Field(_ => _.Centre).Type<CentreRefInputType>();
        descriptor.Field(_ => _.AccountAssignment).Type<AccountAssignmentInputType>();
        descriptor.Field(_ => _.VatClassification).Type<VatClassificationRefInputType>();
        descriptor.Field(_ => _.JobOrder).Type<JobOrderRefInputType>();
        descriptor.Field(_ => _.Operation).Type<OperationRefInputType>();
        descriptor.Field(_ => _.VariableSymbol);
        descriptor.Field(_ => _.PairingSymbol);
        descriptor.Field(_ => _.ConstantSymbol);
        descriptor.Field(_ => _.SpecificSymbol);
        // PartnerAddress takes a full CompanyInputType object rather than a Ref type, so the
        // partner's details are given as nested fields.
        descriptor.Field(_ => _.PartnerAddress).Type<CompanyInputType>();
        descriptor.Field(_ => _.Description);
        // Both VAT summaries share the same element type; ListType without NonNullType lets both
        // the list and its items be null.
        descriptor.Field(_ => _.VatRateSummary).Type<ListType<VatRateSummaryInputType>>();
        descriptor.Field(_ => _.VatRateSummaryHc).Type<ListType<VatRateSummaryInputType>>();
        descriptor.Field(_ => _.Note);
        descriptor.Field(_ => _.NumericalSerie).Type<NumericalSerieRefInputType>();
        descriptor.Field(_ => _.Currency).Type<CurrencyRefInputType>();
        descriptor.Field(_ => _.DocumentType);
        descriptor.Field(_ => _.OssCountry).Type<StateRefInputType>();
        descriptor.Field(_ => _.IsNotAccounting);
        // AttachedDocuments is also a nullable list, with AttachedDocumentInputType items.
        descriptor.Field(_ => _.AttachedDocuments).Type<ListType<AttachedDocumentInputType>>();
    }
}
