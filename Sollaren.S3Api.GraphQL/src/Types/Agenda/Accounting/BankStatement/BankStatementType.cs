/*
 * Exposes bank statement documents as a GraphQL object type built on the IBankStatement wrapper.
 * Configure runs the base setup, attaches two agenda read policies, and describes the plain scalar
 * fields. Lookup fields are then bound through extension helpers, each given the matching foreign
 * key. The item collections run their own queries against the S3 database context, filtered by the
 * parent statement's Id and, for accounting items, its Year. Payments, related documents, flag
 * links and attachments all go through helpers keyed on the same Id and a bank-statement document
 * kind.
 */
using HotChocolate;
using HotChocolate.Resolvers;
using HotChocolate.Types;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.PaymentInstruments;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Accounting.BankStatement;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Accounting.BankStatement.Parts;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Invoicing.Parts;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.PaymentInstruments;
using Sollaren.S3Api.Data.Models.Agenda.Accounting.BankStatement;
using Sollaren.S3Api.Data.Queryable.Interfaces;
using static Sollaren.S3Api.GraphQL.Abstraction.EntityPolicy;
using Sollaren.S3Api.GraphQL.Extensions;
using Sollaren.S3Api.GraphQL.Types.Agenda.Base;
using Sollaren.S3Api.GraphQL.Types.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.Types.Agenda.Invoicing.Parts;
using Sollaren.S3Api.GraphQL.Types.Agenda.PaymentInstruments;
using Sollaren.S3Api.GraphQL.Types.Agenda.Stock.Document;
using System.Globalization;
using BankAccountCashBoxType = Sollaren.S3Api.GraphQL.Types.Agenda.CodeList.BankAccountCashBoxType;
using VatClassificationType = Sollaren.S3Api.GraphQL.Types.Agenda.CodeList.VatClassificationType;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.Accounting.BankStatement;

/// <summary>
/// GraphQL object type for IBankStatement; all schema setup happens in Configure, and nothing is
/// held in instance state.
/// </summary>
public class BankStatementType : BaseS3ObjectType<IBankStatement>
{
    protected override void Configure(IObjectTypeDescriptor<IBankStatement> descriptor)
    {
        // Runs the base type's configuration first, so the authorization and fields below are
        // layered on top of whatever it sets up.
        base.Configure(descriptor);

        // Attaches two read policies in sequence, one from BankStatementAccPolicy and one from
        // BankStatementTrPolicy; dropping either call removes that policy's check from the whole
        // type.
        descriptor
            .AuthorizeWithAgenda(BankStatementAccPolicy.ReadPolicy)
            .AuthorizeWithAgenda(BankStatementTrPolicy.ReadPolicy);

        // This Id is the key that every collection resolver and helper further down filters on, so
        // its meaning must stay in step with their foreign keys.
        descriptor
            .Field(x => x.Id)
            .Description("Document ID");

        // Year is part of the key the accounting-item resolvers use, alongside Id.
        descriptor
            .Field(x => x.Year)
            .Description("Year");

        descriptor
            .Field(x => x.Cancel)
            .Description("Variable indicating whether the document is a cancelled or cancelling document or a document without cancellation effect");

        descriptor
            .Field(x => x.IsExpense)
            .Description("Variable determines whether it is an expense");

        descriptor
            .Field(x => x.DocumentNumber)
            .Description("User document number");

        descriptor
            .Field(x => x.RegistrationNumber)
            .Description("Registration number for VAT control declaration");

        descriptor
            .Field(x => x.ReceivedDocumentNumber)
            .Description("Received document number");

        descriptor
            .Field(x => x.Description)
            .Description("Description of the document");

        descriptor
            .Field(x => x.DateOfAccountingEvent)
            .Description("Date of the accounting event");

        descriptor
            .Field(x => x.DateOfIssue)
            .Description("Date of issue");

        descriptor
            .Field(x => x.DateOfPayment)
            .Description("Date of payment");

        descriptor
            .Field(x => x.DateOfTaxing)
            .Description("Date of taxing");

        descriptor
            .Field(x => x.DateOfVatApplication)
            .Description("Date of VAT application");


        descriptor
            .Field(x => x.BankStatementNumber)
            .Description("Bank statement number");

        // Distinct from Id above: this is the import item identifier, and no resolver in this type
        // filters on it.
        descriptor
            .Field(x => x.BankStatementId)
            .Description("Identification number of the item when importing a bank statement");

        descriptor
            .Field(x => x.VariableSymbol)
            .Description("Variable symbol");

        descriptor
            .Field(x => x.PairingSymbol)
            .Description("Pairing symbol");

        descriptor
            .Field(x => x.ConstantSymbol)
            .Description("Constant symbol");

        descriptor
            .Field(x => x.SpecificSymbol)
            .Description("Specific symbol");

        // Hc fields carry amounts in domestic currency, while their partners carry the document
        // currency; both are passed through unchanged here.
        descriptor
            .Field(x => x.TotalWithVatHc)
            .Description("Total price including VAT in domestic currency");

        descriptor
            .Field(x => x.TotalWithVat)
            .Description("Total price including VAT in the currency of the document");


        descriptor
            .Field(x => x.Note)
            .Description("Note");

        // The deletion flag is only exposed; no field in this type filters deleted documents out.
        descriptor
            .Field(x => x.IsDeleted)
            .Description("Deleted document");

        descriptor
            .Field(x => x.NumericalSerieSequence)
            .Description("Number (sequence) in the number series");

        descriptor
            .Field(x => x.LastChangeDate)
            .Description("System date of last change");

        descriptor
            .Field(x => x.LastChangeTime)
            .Description("System time of last change");

        descriptor
            .Field(x => x.IssuedUser)
            .Description("Name of the user who issued the document");

        descriptor
            .Field(x => x.ExchangeRateAmount)
            .Description("Amount of currency for the exchange rate");

        descriptor
            .Field(x => x.ExchangeRate)
            .Description("Currency exchange rate");

        descriptor
            .Field(x => x.IsPriceCorrection)
            .Description("Price correction");

        descriptor
            .Field(x => x.DocumentType)
            .Description("Document type");

        descriptor
            .Field(x => x.IsLock)
            .Description("Document is locked with user lock");

        descriptor
            .Field(x => x.IsNotAccounting)
            .Description(
                "The variable specifies whether the document is an unposted document that is accounted for by default");

        descriptor
            .Field(x => x.IsPaymentPayroll)
            .Description(
                "The payroll pays a liability or an internal document generated when posting wages");
        // Both VAT summaries share VatRateSummaryType, so the two lists differ only in the
        // currency of their amounts, not in shape.
        descriptor
            .Field(x => x.VatRateSummary)
            .Type<ListType<VatRateSummaryType>>()
            .Description("Breakdown of VAT rates in the currency of the document");

        descriptor
            .Field(x => x.VatRateSummaryHc)
            .Type<ListType<VatRateSummaryType>>()
            .Description("Breakdown of VAT rates in domestic currency");


        descriptor
            .Field(x => x.PartnerAddress)
            .Type<PartnerAddressType>()
            .Description("Partner address");

        // The helper is given the BankAccount_FK selector as its key, and the code-list lookup
        // fields below follow the same pattern with their own foreign keys.
        descriptor
            .Field(x => x.BankAccount)
            .Type<BankAccountCashBoxType>()
            .AsBankAccountCashBoxField<IBankStatement>(a => a.BankAccount_FK)
            .Description("Bank account");

        descriptor
            .Field(x => x.AccountAssignment)
            .Type<AccountAssignmentType>()
            .Description("Account assignment");

        descriptor
            .Field(x => x.VatClassification)
            .Type<VatClassificationType>()
            .AsVatClassificationField<IBankStatement>(a => a.VatClassification_FK)
            .Description("VAT classification");

        descriptor
            .Field(x => x.Centre)
            .Type<CentreType>()
            .AsCentreField<IBankStatement>(a => a.Centre_FK)
            .Description("Centre");

        descriptor
            .Field(x => x.JobOrder)
            .Type<JobOrderType>()
            .AsJobOrderField<IBankStatement>(a => a.JobOrder_FK)
            .Description("Job order");

        descriptor
            .Field(x => x.Operation)
            .Type<OperationType>()
            .AsOperationField<IBankStatement>(a => a.Operation_FK)
            .Description("Operation");

        descriptor
            .Field(x => x.NumericalSerie)
            .Type<NumericalSerieType>()
            .AsNumericalSerieField<IBankStatement>(a => a.NumericalSerie_FK)
            .Description("Identification of the number series of the document");

        // Currency uses a different helper from the other code-list fields,
        // AsCurrencyWithDefaultField, with Currency_FK as its key.
        descriptor
            .Field(x => x.Currency)
            .Type<CurrencyType>()
            .AsCurrencyWithDefaultField<IBankStatement>(a => a.Currency_FK)
            .Description("Currency of the document");

        // RestrictForSkLegislation limits this field, matching the SK-only note in its
        // description.
        descriptor
            .Field(x => x.VatPurpose)
            .Type<VatPurposeType>()
            .AsVatPurposeField<IBankStatement>(a => a.VatPurpose_FK)
            .RestrictForSkLegislation()
            .Description("VAT purpose (SK version only)");

        descriptor
            .Field(x => x.OssCountry)
            .Type<VatPurposeType>()
            .AsStateField<IBankStatement>(a => a.OssCountry_FK)
            .Description("OSS country code");

        // Normal items are matched on BankStatement_FK alone, with no Year condition, unlike the
        // accounting items below.
        descriptor
            .Field(x => x.NormalItems)
            .Type<ListType<BankStatementNormalItemType>>()
            .ResolveOnS3DbContext((ctx, s3db) =>
            {
                // The parent Id is read into a local before the query is built, so the filter
                // expression captures a plain value rather than the resolver context.
                var bankStatementId = ctx.Parent<IBankStatement>().Id;

                return s3db.BankStatementNormalItems
                    .Where(x => x.BankStatement_FK == bankStatementId);
            })
            .Description("NormalItems");

        // Accounting items must match both Year and BankStatement_Fk. For example, a parent with
        // Id 15 in year Y returns only items whose Year is Y and whose BankStatement_Fk is 15.
        // Items with Fk 15 from another year are excluded.
        descriptor
            .Field(x => x.AccountingItemsAcc)
            .Type<ListType<BankStatementAccountingItemAccType>>()
            .ResolveOnS3DbContext((context, s3context) =>
            {
                // The parent statement is taken once, and both of its key parts are used in the
                // filter below.
                var statement = context.Parent<IBankStatement>();

                return s3context.BankStatementAccountingItemsAcc.Where(item =>
                    item.Year == statement.Year && item.BankStatement_Fk == statement.Id);
            })
            .Description("AccountingItemsAcc");


        // Same two-part filter as the Acc collection but over the Tr item set; keep the two
        // resolvers' conditions in step.
        descriptor
            .Field(x => x.AccountingItemsTr)
            .Type<ListType<BankStatementAccountingItemTrType>>()
            .ResolveOnS3DbContext((context, s3context) =>
            {
                var statement = context.Parent<IBankStatement>();

                return s3context.BankStatementAccountingItemsTr.Where(item =>
                    item.Year == statement.Year && item.BankStatement_Fk == statement.Id);
            })
            .Description("AccountingItemsTr");

        // Payments are looked up by the document kind PaymentDocumentType.BankStatement together
        // with the statement Id, so the same Id under another document kind does not match.
        descriptor
            .Field(x => x.Payments)
            .Type<ListType<PaymentType>>()
            .AsPaymentsField<IBankStatement>(PaymentDocumentType.BankStatement, a => a.Id)
            .Description("Payments");

        // The second selector returns a one-element array, so only related documents of the
        // BankStatement kind are considered.
        descriptor
            .Field(x => x.RelatedDocuments)
            .Type<ListType<RelatedDocumentType>>()
            .AsRelatedDocuments<IBankStatement>(a => a.Id, a => [RelatedDocumentDocumentType.BankStatement])
            .Description("RelatedDocuments");

        // The Id is turned into a string with the invariant culture, so the key text does not vary
        // with the server's current culture settings.
        descriptor
            .Field(x => x.FlagLinks)
            .Type<ListType<FlagLinkType>>()
            .AsFlagLinksField<IBankStatement>(a => a.Id.ToString(CultureInfo.InvariantCulture),
                RelatedDocumentDocumentType.BankStatement)
            .Description("Flag links");

        // Attached documents are keyed by the statement Id paired with the BankStatement entity
        // type, in the same way as the payment and flag-link fields above.
        descriptor
            .Field(x => x.AttachedDocuments)
            .Type<ListType<AttachedDocumentType>>()
            .AsAttachedDocumentsField<IBankStatement>(
                a => a.Id,
                AttachedDocumentEntityType.BankStatement
            )
            .Description("Attached documents");
    }
}
