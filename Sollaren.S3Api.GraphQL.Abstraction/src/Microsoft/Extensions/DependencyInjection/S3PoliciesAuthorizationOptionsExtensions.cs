/*
 * Registers a named ASP.NET Core authorization policy for each access level of the holders
 * imported from EntityPolicy. Each of the 57 holders gets a read policy and a create/update
 * policy, 114 registrations in all. Every registration takes its name from the holder's Policy
 * member. It gives the built policy a single AuthorizedClaimsRequirement that wraps that same
 * holder, so the name and the checked requirement stay paired. The method must run while
 * AuthorizationOptions is being configured, before anything looks these names up. The
 * allow-or-deny decision is made later by the handlers registered for AuthorizedClaimsRequirement.
 */
using Microsoft.AspNetCore.Authorization;
using Sollaren.S3Api.GraphQL.Abstraction.Authorization;
using static Sollaren.S3Api.GraphQL.Abstraction.EntityPolicy;

namespace Microsoft.Extensions.DependencyInjection;

/// <summary>
/// Static and non-generic, as C# requires for a class that declares extension methods. It keeps no
/// state, so the options instance passed in is the only thing a call changes.
/// </summary>
public static class S3PoliciesAuthorizationOptionsExtensions
{
    /// <summary>
    /// Mutates the given options in place and returns nothing, so it cannot be chained. Each
    /// AddPolicy call builds its policy at once and stores it under its name, and a later call with
    /// the same name replaces the earlier entry. Calling this method twice therefore leaves the
    /// same 114 names, each holding a freshly built policy. DefaultPolicy and FallbackPolicy are
    /// not touched, so endpoints that name none of these policies are unaffected. A null options
    /// fails at the first call, before any policy is added.
    /// </summary>
    public static void AddS3Policies(this AuthorizationOptions options)
    {
        // Every entry follows this pattern. The name comes from the holder's Policy member, and
        // the lambda runs once, inside AddPolicy, against a fresh policy builder. A null name
        // makes AddPolicy throw, which stops registration of this entry and of every entry after
        // it. The options' policy map compares names without regard to letter case, so two holders
        // whose names differ only in case would collide.
        options.AddPolicy(CompanyPolicy.ReadPolicy.Policy, policy =>
        {
            // The requirement receives the whole holder rather than just its name, so a handler
            // for AuthorizedClaimsRequirement can read whatever that holder exposes. This is the
            // builder's only requirement. No authenticated-user requirement and no authentication
            // scheme are added, so the outcome rests entirely on those handlers, evaluated against
            // the user the default scheme produced. A requirement that no handler marks as
            // succeeded makes the policy fail.
            policy.Requirements.Add(new AuthorizedClaimsRequirement(CompanyPolicy.ReadPolicy));
        });
        // Create/update is registered as its own policy with its own requirement instance. Nothing
        // here links it to the read policy of the same holder, so passing one does not imply the
        // other. An operation that needs both must be authorized against each name separately.
        options.AddPolicy(CompanyPolicy.CreateUpdatePolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(CompanyPolicy.CreateUpdatePolicy));
        });
        // Registration order has no effect on how policies are evaluated. It matters only if two
        // holders ever yield the same name. For example, if StockPolicy.ReadPolicy.Policy equaled
        // StockListPolicy.ReadPolicy.Policy, the later StockList read entry would replace this
        // one. Requests under that name would then be checked against the StockList holder's
        // requirement.
        options.AddPolicy(StockPolicy.ReadPolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(StockPolicy.ReadPolicy));
        });
        options.AddPolicy(StockPolicy.CreateUpdatePolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(StockPolicy.CreateUpdatePolicy));
        });
        options.AddPolicy(ParametersPolicy.ReadPolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(ParametersPolicy.ReadPolicy));
        });
        options.AddPolicy(ParametersPolicy.CreateUpdatePolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(ParametersPolicy.CreateUpdatePolicy));
        });
        // Each holder contributes exactly two names, ReadPolicy and CreateUpdatePolicy. Nothing
        // iterates over the holders automatically, so a holder that gained another access level
        // would need its own AddPolicy call here.
        options.AddPolicy(StockMovementsPolicy.ReadPolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(StockMovementsPolicy.ReadPolicy));
        });
        options.AddPolicy(StockMovementsPolicy.CreateUpdatePolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(StockMovementsPolicy.CreateUpdatePolicy));
        });
        options.AddPolicy(StockListPolicy.ReadPolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(StockListPolicy.ReadPolicy));
        });
        options.AddPolicy(StockListPolicy.CreateUpdatePolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(StockListPolicy.CreateUpdatePolicy));
        });
        // Dropping a pair from this list does not fail at startup. The gap shows only when
        // something asks for that name, because the options' lookup then finds no policy for it.
        options.AddPolicy(ArticlePolicy.ReadPolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(ArticlePolicy.ReadPolicy));
        });
        options.AddPolicy(ArticlePolicy.CreateUpdatePolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(ArticlePolicy.CreateUpdatePolicy));
        });
        options.AddPolicy(StockDocumentsPolicy.ReadPolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(StockDocumentsPolicy.ReadPolicy));
        });
        options.AddPolicy(StockDocumentsPolicy.CreateUpdatePolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(StockDocumentsPolicy.CreateUpdatePolicy));
        });
        // A new holder needs both calls added here, each using that holder's own Policy member as
        // the name and passing the same holder to the requirement. Pairing one holder's name with
        // another holder's requirement would compile and run, but that name would enforce the
        // wrong requirement.
        options.AddPolicy(CentresPolicy.ReadPolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(CentresPolicy.ReadPolicy));
        });
        options.AddPolicy(CentresPolicy.CreateUpdatePolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(CentresPolicy.CreateUpdatePolicy));
        });
        options.AddPolicy(OperationsPolicy.ReadPolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(OperationsPolicy.ReadPolicy));
        });
        options.AddPolicy(OperationsPolicy.CreateUpdatePolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(OperationsPolicy.CreateUpdatePolicy));
        });
        options.AddPolicy(JobOrderPolicy.ReadPolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(JobOrderPolicy.ReadPolicy));
        });
        options.AddPolicy(JobOrderPolicy.CreateUpdatePolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(JobOrderPolicy.CreateUpdatePolicy));
        });
        // The entries from here on repeat the same shape for further holders. Each name is bound
        // only to its own holder's requirement, whatever the holders have in common.
        options.AddPolicy(AddressKeyListPolicy.ReadPolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(AddressKeyListPolicy.ReadPolicy));
        });
        options.AddPolicy(AddressKeyListPolicy.CreateUpdatePolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(AddressKeyListPolicy.CreateUpdatePolicy));
        });
        options.AddPolicy(BankListPolicy.ReadPolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(BankListPolicy.ReadPolicy));
        });
        options.AddPolicy(BankListPolicy.CreateUpdatePolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(BankListPolicy.CreateUpdatePolicy));
        });
        options.AddPolicy(CombinedNomenclaturesPolicy.ReadPolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(CombinedNomenclaturesPolicy.ReadPolicy));
        });
        options.AddPolicy(CombinedNomenclaturesPolicy.CreateUpdatePolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(CombinedNomenclaturesPolicy.CreateUpdatePolicy));
        });
        options.AddPolicy(MunicipalityPostalCodesPolicy.ReadPolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(MunicipalityPostalCodesPolicy.ReadPolicy));
        });
        options.AddPolicy(MunicipalityPostalCodesPolicy.CreateUpdatePolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(MunicipalityPostalCodesPolicy.CreateUpdatePolicy));
        });
        options.AddPolicy(CountriesPolicy.ReadPolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(CountriesPolicy.ReadPolicy));
        });
        options.AddPolicy(CountriesPolicy.CreateUpdatePolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(CountriesPolicy.CreateUpdatePolicy));
        });
        options.AddPolicy(VatClassificationsPolicy.ReadPolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(VatClassificationsPolicy.ReadPolicy));
        });
        options.AddPolicy(VatClassificationsPolicy.CreateUpdatePolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(VatClassificationsPolicy.CreateUpdatePolicy));
        });
        // AccountCharts and AccountMovements are separate holders with separate names.
        // Authorization under one says nothing about the other, even though the names share a
        // prefix.
        options.AddPolicy(AccountChartsPolicy.ReadPolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(AccountChartsPolicy.ReadPolicy));
        });
        options.AddPolicy(AccountChartsPolicy.CreateUpdatePolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(AccountChartsPolicy.CreateUpdatePolicy));
        });
        options.AddPolicy(AccountMovementsPolicy.ReadPolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(AccountMovementsPolicy.ReadPolicy));
        });
        options.AddPolicy(AccountMovementsPolicy.CreateUpdatePolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(AccountMovementsPolicy.CreateUpdatePolicy));
        });
        // The Trs and Accs holders below, such as VatAccountingTrs and VatAccountingAccs, are
        // registered independently. A caller authorized for one of the pair gets no access through
        // the other unless its handlers also succeed for that holder.
        options.AddPolicy(VatAccountingTrsPolicy.ReadPolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(VatAccountingTrsPolicy.ReadPolicy));
        });
        options.AddPolicy(VatAccountingTrsPolicy.CreateUpdatePolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(VatAccountingTrsPolicy.CreateUpdatePolicy));
        });
        options.AddPolicy(VatAccountingAccsPolicy.ReadPolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(VatAccountingAccsPolicy.ReadPolicy));
        });
        options.AddPolicy(VatAccountingAccsPolicy.CreateUpdatePolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(VatAccountingAccsPolicy.CreateUpdatePolicy));
        });
        options.AddPolicy(AccountAssignmentTrsPolicy.ReadPolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(AccountAssignmentTrsPolicy.ReadPolicy));
        });
        options.AddPolicy(AccountAssignmentTrsPolicy.CreateUpdatePolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(AccountAssignmentTrsPolicy.CreateUpdatePolicy));
        });
        options.AddPolicy(AccountAssignmentAccsPolicy.ReadPolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(AccountAssignmentAccsPolicy.ReadPolicy));
        });
        options.AddPolicy(AccountAssignmentAccsPolicy.CreateUpdatePolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(AccountAssignmentAccsPolicy.CreateUpdatePolicy));
        });
        // Each AddPolicy call creates a new AuthorizedClaimsRequirement instance, 114 in all. Each
        // instance stays referenced by its policy inside the options for as long as those options
        // live.
        options.AddPolicy(NumericalSeriesPolicy.ReadPolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(NumericalSeriesPolicy.ReadPolicy));
        });
        options.AddPolicy(NumericalSeriesPolicy.CreateUpdatePolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(NumericalSeriesPolicy.CreateUpdatePolicy));
        });
        options.AddPolicy(BankAccountCashBoxesPolicy.ReadPolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(BankAccountCashBoxesPolicy.ReadPolicy));
        });
        options.AddPolicy(BankAccountCashBoxesPolicy.CreateUpdatePolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(BankAccountCashBoxesPolicy.CreateUpdatePolicy));
        });
        options.AddPolicy(NonMonetaryPaymentsPolicy.ReadPolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(NonMonetaryPaymentsPolicy.ReadPolicy));
        });
        options.AddPolicy(NonMonetaryPaymentsPolicy.CreateUpdatePolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(NonMonetaryPaymentsPolicy.CreateUpdatePolicy));
        });
        options.AddPolicy(ConstantSymbolsPolicy.ReadPolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(ConstantSymbolsPolicy.ReadPolicy));
        });
        options.AddPolicy(ConstantSymbolsPolicy.CreateUpdatePolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(ConstantSymbolsPolicy.CreateUpdatePolicy));
        });
        options.AddPolicy(DefinitionXMLTransfersPolicy.ReadPolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(DefinitionXMLTransfersPolicy.ReadPolicy));
        });
        options.AddPolicy(DefinitionXMLTransfersPolicy.CreateUpdatePolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(DefinitionXMLTransfersPolicy.CreateUpdatePolicy));
        });
        // PriceLevels and the holders that follow use the same two-call form. Their relative order
        // matters only under the same-name replacement rule.
        options.AddPolicy(PriceLevelsPolicy.ReadPolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(PriceLevelsPolicy.ReadPolicy));
        });
        options.AddPolicy(PriceLevelsPolicy.CreateUpdatePolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(PriceLevelsPolicy.CreateUpdatePolicy));
        });
        options.AddPolicy(ActivitiesPolicy.ReadPolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(ActivitiesPolicy.ReadPolicy));
        });
        options.AddPolicy(ActivitiesPolicy.CreateUpdatePolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(ActivitiesPolicy.CreateUpdatePolicy));
        });
        options.AddPolicy(AgendaChangePolicy.ReadPolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(AgendaChangePolicy.ReadPolicy));
        });
        options.AddPolicy(AgendaChangePolicy.CreateUpdatePolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(AgendaChangePolicy.CreateUpdatePolicy));
        });
        options.AddPolicy(AgendaSettingsPolicy.ReadPolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(AgendaSettingsPolicy.ReadPolicy));
        });
        options.AddPolicy(AgendaSettingsPolicy.CreateUpdatePolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(AgendaSettingsPolicy.CreateUpdatePolicy));
        });
        // RightsPolicy is registered exactly like the others. No entry here is checked before, or
        // instead of, another, and each named policy is evaluated on its own when requested.
        options.AddPolicy(RightsPolicy.ReadPolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(RightsPolicy.ReadPolicy));
        });
        options.AddPolicy(RightsPolicy.CreateUpdatePolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(RightsPolicy.CreateUpdatePolicy));
        });
        options.AddPolicy(EshopPolicy.ReadPolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(EshopPolicy.ReadPolicy));
        });
        options.AddPolicy(EshopPolicy.CreateUpdatePolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(EshopPolicy.CreateUpdatePolicy));
        });
        // StockTakingDocuments gets its own names, apart from the StockDocuments pair registered
        // earlier. A check under one never consults the other's requirement.
        options.AddPolicy(StockTakingDocumentsPolicy.ReadPolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(StockTakingDocumentsPolicy.ReadPolicy));
        });
        options.AddPolicy(StockTakingDocumentsPolicy.CreateUpdatePolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(StockTakingDocumentsPolicy.CreateUpdatePolicy));
        });
        options.AddPolicy(ReceivedOrdersPolicy.ReadPolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(ReceivedOrdersPolicy.ReadPolicy));
        });
        options.AddPolicy(ReceivedOrdersPolicy.CreateUpdatePolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(ReceivedOrdersPolicy.CreateUpdatePolicy));
        });
        options.AddPolicy(IssuedOrdersPolicy.ReadPolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(IssuedOrdersPolicy.ReadPolicy));
        });
        options.AddPolicy(IssuedOrdersPolicy.CreateUpdatePolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(IssuedOrdersPolicy.CreateUpdatePolicy));
        });
        options.AddPolicy(ServicesPolicy.ReadPolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(ServicesPolicy.ReadPolicy));
        });
        options.AddPolicy(ServicesPolicy.CreateUpdatePolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(ServicesPolicy.CreateUpdatePolicy));
        });
        options.AddPolicy(RepairsPolicy.ReadPolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(RepairsPolicy.ReadPolicy));
        });
        options.AddPolicy(RepairsPolicy.CreateUpdatePolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(RepairsPolicy.CreateUpdatePolicy));
        });
        // Issued and received invoices have separate holders, and each has a read and a
        // create/update name. Access granted under one direction's names does not cover the other
        // direction.
        options.AddPolicy(IssuedInvoicePolicy.ReadPolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(IssuedInvoicePolicy.ReadPolicy));
        });
        options.AddPolicy(IssuedInvoicePolicy.CreateUpdatePolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(IssuedInvoicePolicy.CreateUpdatePolicy));
        });
        options.AddPolicy(ReceivedInvoicePolicy.ReadPolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(ReceivedInvoicePolicy.ReadPolicy));
        });
        options.AddPolicy(ReceivedInvoicePolicy.CreateUpdatePolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(ReceivedInvoicePolicy.CreateUpdatePolicy));
        });
        options.AddPolicy(ReceivedOffersPolicy.ReadPolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(ReceivedOffersPolicy.ReadPolicy));
        });
        options.AddPolicy(ReceivedOffersPolicy.CreateUpdatePolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(ReceivedOffersPolicy.CreateUpdatePolicy));
        });
        options.AddPolicy(IssuedOffersPolicy.ReadPolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(IssuedOffersPolicy.ReadPolicy));
        });
        options.AddPolicy(IssuedOffersPolicy.CreateUpdatePolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(IssuedOffersPolicy.CreateUpdatePolicy));
        });
        options.AddPolicy(ReceivedInquiriesPolicy.ReadPolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(ReceivedInquiriesPolicy.ReadPolicy));
        });
        options.AddPolicy(ReceivedInquiriesPolicy.CreateUpdatePolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(ReceivedInquiriesPolicy.CreateUpdatePolicy));
        });
        options.AddPolicy(IssuedInquiriesPolicy.ReadPolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(IssuedInquiriesPolicy.ReadPolicy));
        });
        options.AddPolicy(IssuedInquiriesPolicy.CreateUpdatePolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(IssuedInquiriesPolicy.CreateUpdatePolicy));
        });
        // JournalAcc and JournalTr, like the CashVoucher and BankStatement pairs below, are
        // distinct holders. Each has its own read and create/update names and its own requirement
        // instances.
        options.AddPolicy(JournalAccPolicy.ReadPolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(JournalAccPolicy.ReadPolicy));
        });
        options.AddPolicy(JournalAccPolicy.CreateUpdatePolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(JournalAccPolicy.CreateUpdatePolicy));
        });
        options.AddPolicy(JournalTrPolicy.ReadPolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(JournalTrPolicy.ReadPolicy));
        });
        options.AddPolicy(JournalTrPolicy.CreateUpdatePolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(JournalTrPolicy.CreateUpdatePolicy));
        });
        options.AddPolicy(CashVoucherAccPolicy.ReadPolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(CashVoucherAccPolicy.ReadPolicy));
        });
        options.AddPolicy(CashVoucherAccPolicy.CreateUpdatePolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(CashVoucherAccPolicy.CreateUpdatePolicy));
        });
        options.AddPolicy(CashVoucherTrPolicy.ReadPolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(CashVoucherTrPolicy.ReadPolicy));
        });
        options.AddPolicy(CashVoucherTrPolicy.CreateUpdatePolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(CashVoucherTrPolicy.CreateUpdatePolicy));
        });
        // For BankStatement, the Tr holder is registered before the Acc holder, the reverse of the
        // Journal and CashVoucher pairs. This has no effect, because entries are looked up by
        // name, not by position.
        options.AddPolicy(BankStatementTrPolicy.ReadPolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(BankStatementTrPolicy.ReadPolicy));
        });
        options.AddPolicy(BankStatementTrPolicy.CreateUpdatePolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(BankStatementTrPolicy.CreateUpdatePolicy));
        });
        options.AddPolicy(BankStatementAccPolicy.ReadPolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(BankStatementAccPolicy.ReadPolicy));
        });
        options.AddPolicy(BankStatementAccPolicy.CreateUpdatePolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(BankStatementAccPolicy.CreateUpdatePolicy));
        });
        options.AddPolicy(ReceiptPolicy.ReadPolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(ReceiptPolicy.ReadPolicy));
        });
        options.AddPolicy(ReceiptPolicy.CreateUpdatePolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(ReceiptPolicy.CreateUpdatePolicy));
        });
        options.AddPolicy(SaleSlipPolicy.ReadPolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(SaleSlipPolicy.ReadPolicy));
        });
        options.AddPolicy(SaleSlipPolicy.CreateUpdatePolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(SaleSlipPolicy.CreateUpdatePolicy));
        });
        options.AddPolicy(IssuedSlipPolicy.ReadPolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(IssuedSlipPolicy.ReadPolicy));
        });
        options.AddPolicy(IssuedSlipPolicy.CreateUpdatePolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(IssuedSlipPolicy.CreateUpdatePolicy));
        });
        // BillOfTransfer and ProductionNote follow the same rule: one name per access level, each
        // bound to a requirement wrapping its own holder.
        options.AddPolicy(BillOfTransferPolicy.ReadPolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(BillOfTransferPolicy.ReadPolicy));
        });
        options.AddPolicy(BillOfTransferPolicy.CreateUpdatePolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(BillOfTransferPolicy.CreateUpdatePolicy));
        });
        options.AddPolicy(ProductionNotePolicy.ReadPolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(ProductionNotePolicy.ReadPolicy));
        });
        options.AddPolicy(ProductionNotePolicy.CreateUpdatePolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(ProductionNotePolicy.CreateUpdatePolicy));
        });
        options.AddPolicy(IssuedDeliveryNotePolicy.ReadPolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(IssuedDeliveryNotePolicy.ReadPolicy));
        });
        options.AddPolicy(IssuedDeliveryNotePolicy.CreateUpdatePolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(IssuedDeliveryNotePolicy.CreateUpdatePolicy));
        });
        // Last registration. After the method returns, the options hold these names alongside any
        // policies added by other code. Code that runs later can still replace any of these
        // entries by reusing a name.
        options.AddPolicy(ReceivedDeliveryNotePolicy.ReadPolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(ReceivedDeliveryNotePolicy.ReadPolicy));
        });
        options.AddPolicy(ReceivedDeliveryNotePolicy.CreateUpdatePolicy.Policy, policy =>
        {
            policy.Requirements.Add(new AuthorizedClaimsRequirement(ReceivedDeliveryNotePolicy.CreateUpdatePolicy));
        });
    }
}
