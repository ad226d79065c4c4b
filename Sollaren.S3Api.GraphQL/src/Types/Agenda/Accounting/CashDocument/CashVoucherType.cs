/*
 * Exposes the cash voucher model as a HotChocolate GraphQL object type. Configure runs the base
 * setup, attaches two agenda read policies, then declares each field with its description. Plain
 * values bind straight to model properties. Related records go through extension helpers that
 * receive a foreign-key or Id selector. The three item lists are resolved by querying the S3
 * database context for rows that share the parent voucher's Year and Id. Some fields are further
 * marked with RestrictForSkLegislation.
 */
#region Using directives

using HotChocolate.Resolvers;
using HotChocolate.Types;
using HotChocolate.Types.Relay;

using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Invoicing;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.PaymentInstruments;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Accounting.CashDocument;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;
using Sollaren.S3Api.Data.Queryable.Interfaces;
using static Sollaren.S3Api.GraphQL.Abstraction.EntityPolicy;
using Sollaren.S3Api.GraphQL.Extensions;
using Sollaren.S3Api.GraphQL.Types.Agenda.Accounting.CashDocument.Parts;
using Sollaren.S3Api.GraphQL.Types.Agenda.Base;
using Sollaren.S3Api.GraphQL.Types.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.Types.Agenda.Invoicing.Parts;

#endregion

namespace Sollaren.S3Api.GraphQL.Types.Agenda.Accounting.CashDocument;

public class CashVoucherType : BaseS3ObjectType<ICashVoucher>
{
    protected override void Configure(IObjectTypeDescriptor<ICashVoucher> descriptor)
    {
        // The base configuration runs first, so everything declared below is added on top of what
        // BaseS3ObjectType sets up.
        base.Configure(descriptor);

        #region Policy

        // The Acc and Tr read policies correspond by name to the AccountingItemsAcc and
        // AccountingItemsTr lists declared at the end of this method.
        descriptor.AuthorizeWithAgenda(CashVoucherAccPolicy.ReadPolicy);
        descriptor.AuthorizeWithAgenda(CashVoucherTrPolicy.ReadPolicy);

        #endregion

        #region Main Information

        descriptor.Field(_ => _.Id)
            .Description("Document ID");
        descriptor.Field(_ => _.Guid)
            .Description("GUID");
        descriptor.Field(_ => _.Cancel)
            .Description("Variable indicating whether the document is a cancelled or cancelling document or a " +
                         "document without cancellation effect");
        // Year is exposed without a description, but on the model it is half of the key that the
        // item resolvers below use, together with Id.
        descriptor.Field(_ => _.Year);
        descriptor.Field(_ => _.IsSimplifiedTaxReceipt)
            .Description("Simplified tax document");
        descriptor.Field(_ => _.DocumentNumber)
            .Description("User document number");
        descriptor.Field(_ => _.RegistrationNumber)
            .Description("Registration number for the VAT control declaration");
        descriptor.Field(_ => _.ReceivedDocumentNumber)
            .Description("Received document number");
        descriptor.Field(_ => _.DateOfAccountingEvent)
            .Description("Date of the accounting event");
        descriptor.Field(_ => _.DateOfIssue)
            .Description("Date of issue");
        descriptor.Field(_ => _.DateOfPayment)
            .Description("Date of payment");
        descriptor.Field(_ => _.DateOfTaxing)
            .Description("Date of taxing");
        descriptor.Field(_ => _.DateOfVatApplication)
            .Description("Date of VAT application");
        descriptor.Field(_ => _.IsExpense)
            .Description("Variable determines whether it is an expense");
        descriptor.Field(_ => _.VariableSymbol)
            .Description("Variable symbol");
        descriptor.Field(_ => _.PairingSymbol)
            .Description("Pairing symbol");
        descriptor.Field(_ => _.BarCode)
            .Description("User (bar) code");
        descriptor.Field(_ => _.Description)
            .Description("Description of the document");
        descriptor.Field(_ => _.TotalWithVatHc)
            .Description("Total price including VAT in domestic currency");
        descriptor.Field(_ => _.TotalWithVat)
            .Description("Total price including VAT in the currency of the document");
        descriptor.Field(_ => _.IsDeleted)
            .Description("Deleted document");
        descriptor.Field(_ => _.Note)
            .Description("Note");
        descriptor.Field(_ => _.NumericalSerieSequence)
            .Description("Number (sequence) in the number series");
        descriptor.Field(_ => _.LastChangeDate)
            .Description("System date of last change");
        descriptor.Field(_ => _.LastChangeTime)
            .Description("System time of last change");
        descriptor.Field(_ => _.ExchangeRateAmount)
            .Description("Amount of currency for the exchange rate");
        descriptor.Field(_ => _.ExchangeRate)
            .Description("Currency exchange rate");
        // RestrictForSkLegislation is chained before Description here and on the other SK-only
        // fields, so the restriction sits on the field alongside its text.
        descriptor.Field(_ => _.RoundingOfPayment)
            .RestrictForSkLegislation()
            .Description("Payment rounding (SK version only)");
        descriptor.Field(_ => _.IsPriceCorrection)
            .Description("Price correction");
        // Unlike the other reference fields, this one sets its GraphQL type explicitly before the
        // helper is applied. The helper is given the VatPurpose_FK selector as spelled on the
        // model.
        descriptor.Field(_ => _.VatPurpose)
            .Type<VatPurposeType>()
            .AsVatPurposeField<ICashVoucher>(p => p.VatPurpose_FK)
            .RestrictForSkLegislation()
            .Description("VAT purpose (SK version only)");
        descriptor.Field(_ => _.DocumentType)
            .Description("Document type");
        descriptor.Field(_ => _.IsLock)
            .Description("Document is locked with user lock");
        descriptor.Field(_ => _.IsNotAccounting)
            .Description("The variable specifies whether the document is an unposted document that is accounted for by default");
        descriptor.Field(_ => _.IsFiscal)
            .RestrictForSkLegislation()
            .Description("Flag that it is a fiscal document. Used only in the SK version");
        descriptor.Field(_ => _.IsFiscalSent)
            .RestrictForSkLegislation()
            .Description("Flag that the document has been sent to the fiscal. Used only in SK version");
        descriptor.Field(_ => _.StateReverseCharge)
            .Description("Reverse charge status");

        descriptor.Field(_ => _.IsPaymentPayroll)
            .Description("The payroll pays a liability or an internal document generated when posting wages");

        // The Parts prefix resolves against the enclosing cash document namespace, so this picks
        // the address type from the cash document Parts namespace even though an Invoicing Parts
        // namespace is also imported.
        descriptor.Field(_ => _.PartnerAddress)
            .Type<Parts.PartnerAddressType>()
            .Description("Partner address");
        // Both VAT summaries use the same GraphQL type and differ only in source property:
        // document currency here, domestic currency in VatRateSummaryHc.
        descriptor.Field(_ => _.VatRateSummary)
            .Type<ListType<VatRateSummaryType>>()
            .Description("Breakdown of VAT rates in the currency of the document");
        descriptor.Field(_ => _.VatRateSummaryHc)
            .Type<ListType<VatRateSummaryType>>()
            .Description("Breakdown of VAT rates in domestic currency");

        descriptor.Field(_ => _.AccountAssignment)
            .Type<AccountAssignmentType>()
            .Description("Account assignment");

        // The cash box is resolved through the shared bank-account/cash-box helper, keyed by the
        // voucher's CashBox_Fk.
        descriptor.Field(_ => _.CashBox)
            .AsBankAccountCashBoxField<ICashVoucher>(c => c.CashBox_Fk)
            .Description("Cash box");

        descriptor.Field(_ => _.Centre)
            .AsCentreField<ICashVoucher>(c => c.Centre_Fk)
            .Description("Centre");

        descriptor.Field(_ => _.VatClassification)
            .AsVatClassificationField<ICashVoucher>(c => c.VatClassification_Fk)
            .Description("VAT classification");

        descriptor.Field(_ => _.JobOrder)
            .AsJobOrderField<ICashVoucher>(c => c.JobOrder_Fk)
            .Description("Job order");

        descriptor.Field(_ => _.Operation)
            .AsOperationField<ICashVoucher>(c => c.Operation_Fk)
            .Description("Operation");

        descriptor.Field(_ => _.NumericalSerie)
            .AsNumericalSerieField<ICashVoucher>(c => c.NumericalSerie_Fk)
            .Description("Identification of the number series of the document");

        // IssuedUser has no helper and no description, so its GraphQL type and resolution are left
        // to what HotChocolate infers from the property.
        descriptor.Field(_ => _.IssuedUser);

        descriptor.Field(_ => _.Currency)
            .AsCurrencyField<ICashVoucher>(c => c.Currency_Fk)
            .Description("Currency of the document");

        descriptor.Field(_ => _.OssCountry)
            .AsStateField<ICashVoucher>(c => c.OssCountry_Fk)
            .Description("OSS country code");

        // The helper receives both the CashVoucher payment document type and the voucher Id. The
        // pair, not the Id alone, tells it which payments belong to this document.
        descriptor.Field(_ => _.Payments)
            .AsPaymentsField<ICashVoucher>(PaymentDocumentType.CashVoucher, cv => cv.Id)
            .Description("Payments");

        // The second selector ignores the voucher and always returns a one-element array holding
        // only the CashVoucher related-document type.
        descriptor.Field(x => x.RelatedDocuments)
            .AsRelatedDocuments<ICashVoucher>(
                cv => cv.Id,
                _ => new RelatedDocumentDocumentType?[] { RelatedDocumentDocumentType.CashVoucher }
            )
            .Description("Related documents");

        // Flag links take the Id as a string, so a voucher with Id 42 is passed as "42", together
        // with the CashVoucher document type.
        descriptor.Field(_ => _.FlagLinks)
            .AsFlagLinksField<ICashVoucher>(
                cv => cv.Id.ToString(),
                RelatedDocumentDocumentType.CashVoucher
            )
            .Description("Flag links");

        // Attachments are stored under the cash voucher entity type, so the Id alone identifies
        // the attachment owner within that group.
        descriptor.Field(_ => _.AttachedDocuments)
            .AsAttachedDocumentsField<ICashVoucher>(
                cv => cv.Id,
                _ => AttachedDocumentEntityType.CashVoucher
            )
            .Description("Attached documents");
        
        // Items are matched on both the voucher's Year and its Id. A voucher with Id 5 gets only
        // items whose CashVoucher_Fk is 5 and whose Year equals that voucher's Year. Rows of an Id
        // 5 voucher from another year are excluded.
        descriptor
            .Field(x => x.NormalItems)
            .Type<ListType<CashVoucherNormalItemType>>()
            .ResolveOnS3DbContext
            (
                (
                    context,
                    s3context
                ) =>
                {
                    // Parent returns the already resolved voucher for this field. Its Year and Id
                    // are captured by the Where lambda, which stays a lazy query until the result
                    // is enumerated.
                    var cv = context.Parent<ICashVoucher>();
                    return s3context
                        .CashVoucherNormalItems
                        .Where(ni => ni.Year == cv.Year && ni.CashVoucher_Fk == cv.Id);
                }
            )
            .Description("Normal items");

        // The Acc accounting items use the same Year plus CashVoucher_Fk filter as the normal
        // items, read from the CashVoucherAccountingItemsAcc set.
        descriptor
            .Field(x => x.AccountingItemsAcc)
            .Type<ListType<CashVoucherAccountingItemAccType>>()
            .ResolveOnS3DbContext
            (
                (
                    context,
                    s3context
                ) =>
                {
                    var cv = context.Parent<ICashVoucher>();
                    return s3context
                        .CashVoucherAccountingItemsAcc
                        .Where(ni => ni.Year == cv.Year && ni.CashVoucher_Fk == cv.Id);
                }
            )
            .Description("Accounting items in accounting");

        // The Tr variant repeats the same filter against CashVoucherAccountingItemsTr, so all
        // three item lists select rows for a voucher in the same way.
        descriptor
            .Field(x => x.AccountingItemsTr)
            .Type<ListType<CashVoucherAccountingItemTrType>>()
            .ResolveOnS3DbContext
            (
                (
                    context,
                    s3context
                ) =>
                {
                    var cv = context.Parent<ICashVoucher>();
                    return s3context
                        .CashVoucherAccountingItemsTr
                        .Where(ni => ni.Year == cv.Year && ni.CashVoucher_Fk == cv.Id);
                }
            )
            .Description("Accounting items in tax records");

        #endregion
    }
}
