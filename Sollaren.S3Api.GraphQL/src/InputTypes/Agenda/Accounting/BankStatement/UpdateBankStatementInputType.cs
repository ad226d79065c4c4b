/*
 * Describes the GraphQL input object for updating a bank statement, over the same BankStatement
 * model. After BaseUpdateInputObjectType configures the descriptor, Configure declares the same
 * fields as BankStatementInputType, with the same types and in the same order. The two lists are
 * kept separately, so adding a field to one type or removing it does not change the other.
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
using Sollaren.S3Api.GraphQL.InputTypes.Bases;
using Sollaren.S3Api.GraphQL.InputTypes.Main.CodeList;
using BankStatementModel = Sollaren.S3Api.Data.InputModels.Agenda.Accounting.BankStatement.BankStatement;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.Accounting.BankStatement;

public class UpdateBankStatementInputType : BaseUpdateInputObjectType<BankStatementModel>
{
    protected override void Configure(IInputObjectTypeDescriptor<BankStatementModel> descriptor)
    {
        // Skipping this call would lose whatever BaseUpdateInputObjectType declares, since an
        // override does not run the base method on its own.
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
        // Related records such as the bank account, centre, job order and operation are accepted
        // through their Ref input types.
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
        // PartnerAddress takes a complete CompanyInputType object, the same as on the create
        // input.
        descriptor.Field(_ => _.PartnerAddress).Type<CompanyInputType>();
        descriptor.Field(_ => _.Description);
        // VatRateSummary and VatRateSummaryHc are nullable lists of the same
        // VatRateSummaryInputType, so either can be left out of an update.
        descriptor.Field(_ => _.VatRateSummary).Type<ListType<VatRateSummaryInputType>>();
        descriptor.Field(_ => _.VatRateSummaryHc).Type<ListType<VatRateSummaryInputType>>();
        descriptor.Field(_ => _.Note);
        descriptor.Field(_ => _.NumericalSerie).Type<NumericalSerieRefInputType>();
        descriptor.Field(_ => _.Currency).Type<CurrencyRefInputType>();
        descriptor.Field(_ => _.DocumentType);
        descriptor.Field(_ => _.OssCountry).Type<StateRefInputType>();
        descriptor.Field(_ => _.IsNotAccounting);
        descriptor.Field(_ => _.AttachedDocuments).Type<ListType<AttachedDocumentInputType>>();
    }
}
