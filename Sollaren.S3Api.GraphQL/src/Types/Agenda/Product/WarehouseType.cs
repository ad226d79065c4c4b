/*
 * Builds the HotChocolate GraphQL object type that exposes an IWarehouse record. Configure first
 * runs the base setup and puts an agenda read policy on the whole type. It then declares the plain
 * warehouse fields with their descriptions, and the related records (operations, price levels,
 * centre, account assignments, account charts) through extension helpers, each given a selector
 * that reads the stored key from the parent warehouse. The warehouse-group field is resolved
 * directly against the S3 database context. Three private helpers repeat the same
 * register-then-describe steps for the many account fields, so each account field takes a single
 * call.
 */
#nullable disable

using System;
using System.Linq;
using System.Linq.Expressions;
using HotChocolate.Data;
using HotChocolate.Types;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Inventory.Warehouse;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Product;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Stock;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Inventory;
using Sollaren.S3Api.Data.Queryable.Interfaces;
using Sollaren.S3Api.GraphQL.Abstraction;
using Sollaren.S3Api.GraphQL.Extensions;
using Sollaren.S3Api.GraphQL.Types.Agenda.Pricing;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.Product;

/// <summary>
/// The generic argument IWarehouse fixes the parent type for every field and helper below; each
/// field is picked by a member expression over that interface.
/// </summary>
public class WarehouseType : BaseS3ObjectType<IWarehouse>
{
    /// <summary>
    /// The base configuration runs before any field is declared, so whatever BaseS3ObjectType sets
    /// up is already in place when these fields are added to the same descriptor.
    /// </summary>
    protected override void Configure(IObjectTypeDescriptor<IWarehouse> descriptor)
    {
        base.Configure(descriptor);

        // The policy is applied to the type descriptor rather than to a single field, using the
        // read policy from the stock list entity policy.
        descriptor.AuthorizeWithAgenda(EntityPolicy.StockListPolicy.ReadPolicy);

        // Id and LastChange are declared first, before the descriptive warehouse settings.
        descriptor
            .Field(_ => _.Id)
            .Description("ID (unique identifier) of the warehouse");

        descriptor
            .Field(_ => _.LastChange)
            .Description("Date and time of last record change");

        descriptor.Field(_ => _.Name).Description("Name of warehouse");
        descriptor.Field(_ => _.Code).Description("Warehouse code (EAN)");
        descriptor.Field(_ => _.IsPreferred).Description("Preferred warehouse");
        descriptor.Field(_ => _.Guid).Description("GUID");
        descriptor
            .Field(_ => _.IsAllowedNegativeQuantity)
            .Description("Variable specifies whether or not a negative stock quantity is allowed in the warehouse");
        // Only the description text is set here; the field's value and type come straight from the
        // IWarehouse member.
        descriptor
            .Field(_ => _.IsNotAlert)
            .Description("This variable determines whether a negative stock quantity is allowed  and a warning is issued if the quantity issued is higher than the current stock quantity in stock ");
        descriptor
            .Field(_ => _.ChoiceSalePrice)
            .Description("The variable determines the procedure for selecting a sales price for a warehouse item in the event that multiple sales price warehouses or price levels are set at the address");
        descriptor
            .Field(_ => _.ChoiceSupply)
            .Description(
                "The variable determines the method (order) of selecting the delivery from which the quantity of stock will be written off when it is removed");
        descriptor
            .Field(_ => _.ValuationMethod)
            .Description("The variable determines the method of valuation of the stock in stock");
        descriptor
            .Field(_ => _.Recalculation)
            .Description(
                "The variable determines what happens to the selling prices of the stock if the purchase or average purchase (stock) price of the stock changes");
        descriptor
            .Field(_ => _.WarehouseStockType)
            .Description("Type of warehouse stock");
        descriptor.Field(_ => _.VatSpecialRegime).Description("Special VAT regime");
        descriptor.Field(_ => _.EetRegime)
            .Description("EET regime");
        descriptor
            .Field(_ => _.PurchaseVatRate)
            .Description("VAT rate for purchases");
        descriptor.Field(_ => _.SalesVatRate).Description("VAT rate for sales");
        descriptor
            .Field(_ => _.VatRateSpecialRegime)
            .Description("VAT rate for special regime");

        descriptor
            .Field(_ => _.IsCheckMinimumQuantity)
            .Description("This variable determines whether the minimum limit (quantity) of stock is checked");

        descriptor
            .Field(_ => _.IsCheckMaximumQuantity)
            .Description("This variable specifies whether the maximum limit (quantity) of the stock is checked");

        descriptor
            .Field(_ => _.MinimumQuantity)
            .Description("The minimum limit (quantity) of the stock");

        descriptor
            .Field(_ => _.MaximumQuantity)
            .Description("The maximum limit (quantity) of the stock");

        descriptor
            .Field(_ => _.PurchaseMeasureUnit)
            .Description("Default unit of measure for purchase documents");

        descriptor
            .Field(_ => _.SalesMeasureUnit)
            .Description("Default unit of measure for sales documents");

        // This is the only field in the type that chains RestrictForSkLegislation, and it sits
        // before Description, matching the "only SK version" note in the text.
        descriptor
            .Field(_ => _.ItemTypeKasaClient)
            .RestrictForSkLegislation()
            .Description("Item type for eKasa client (only SK version)");

        descriptor.Field(_ => _.AccountSaleSlipsOption)
            .Description("Account for stock movement - settings for sale slips");

        descriptor.Field(_ => _.AccountIssuedDeliveryNotesOption)
            .Description("Account for stock movement - settings for issued delivery notes");

        descriptor.Field(_ => _.AccountReceivedDeliveryNotesOption)
            .Description("Account for stock movement - settings for received delivery notes");

        descriptor.Field(_ => _.WarehouseType).Description("Warehouse type");

        descriptor.Field(_ => _.IsSalesPriceList)
            .Description("With this variable it is possible to define a price list warehouse as a sales");

        // ValidFrom and ValidTo are nullable boundaries per their descriptions: an unset value
        // means the price list is open-ended on that side.
        descriptor
            .Field(_ => _.ValidFrom)
            .Description(
                "Start date of the price list warehouse. If the value of this variable is not set, the validity of the price list starts from minus infinity.");

        descriptor
            .Field(_ => _.ValidTo)
            .Description(
                "Date of expiry of the price list warehouse. If the value of this variable is not set, the validity of the price list ends at plus infinity.");

        // Type<CalculationSalePriceType>() sets the GraphQL type explicitly instead of leaving it
        // to the type HotChocolate infers from the member.
        descriptor.Field(_ => _.CalculationSalePrice)
            .Type<CalculationSalePriceType>()
            .Description("Sale price calculation");

        // The helper receives a selector for Operations_FKs, the key list stored on the parent
        // warehouse, which it uses to resolve the related operations.
        descriptor.Field(_ => _.Operations)
            .AsOperationsField<IWarehouse>(w => w.Operations_FKs)
            .Description("Operations");

        // Works the same way as Operations, with the PriceLevels_FKs key list as the selector.
        descriptor.Field(_ => _.PriceLevels)
            .AsPriceLevelsField<IWarehouse>(w => w.PriceLevels_FKs)
            .Description("Price levels");

        // The centre is resolved from the single Centre_FK key; the second argument of
        // AsCentreField is passed as null.
        descriptor.Field(_ => _.Centre)
            .AsCentreField<IWarehouse>(w => w.Centre_FK, null)
            .Description("Shortcut of the centre (intended for patterns of components in production)");

        // The resolver returns only root groups of this warehouse: those whose Warehouse_FK
        // matches its Id and whose ParentWarehouseGroup_FK is 0. For example, with Id 7 and groups
        // (Warehouse_FK 7, parent 0), (7, parent 3) and (8, parent 0), only the first is returned.
        // The query is handed back without being enumerated here.
        descriptor
            .Field(_ => _.WarehouseGroups)
            .Type<ListType<WarehouseGroupType>>()
            .ResolveOnS3DbContext((context, s3context) =>
            {
                // The parent Id is read into a local, so the Where predicate compares against a
                // plain value rather than calling back into the resolver context.
                var id = context.Parent<IWarehouse>().Id;

                return s3context
                    .WarehouseGroups
                    .Where(wg => wg.Warehouse_FK == id && wg.ParentWarehouseGroup_FK == 0);
            })
            .Description("Warehouse groups");

        // Tax-record account assignments: one field each for purchase and sale documents, each
        // paired with its own _FK selector.
        RegisterAccountAssignmentTrField(descriptor, _ => _.AccountAssignmentPurchaseTr,
            a => a.AccountAssignmentPurchaseTr_FK,
            "Shortcut of account assignment for purchase documents (tax records only)");

        RegisterAccountAssignmentTrField(descriptor, _ => _.AccountAssignmentSaleTr, a => a.AccountAssignmentSaleTr_FK,
            "Shortcut of account assignment for sales documents (tax records only)");

        // Accounting-only assignments follow the same purchase and sale pattern, through the Acc
        // helper.
        RegisterAccountAssignmentAccField(descriptor, _ => _.AccountAssignmentPurchaseAcc,
            a => a.AccountAssignmentPurchaseAcc_FK,
            "Shortcut of account assignment for purchase documents (accounting only)");

        RegisterAccountAssignmentAccField(descriptor, _ => _.AccountAssignmentSaleAcc, a => a.AccountAssignmentSaleAcc_FK,
            "Shortcut of account assignment for sales documents (accounting only)");

        // Chart-of-account fields come in blocks of four by stock category (material, goods, own
        // production, other). The production note block below is the exception with five, since
        // own production is split into issue and income.
        RegisterAccountChartField(descriptor, _ => _.StockAccountMaterial, a => a.StockAccountMaterial_FK,
            "Stock account - material");

        RegisterAccountChartField(descriptor, _ => _.StockAccountGoods, a => a.StockAccountGoods_FK,
            "Stock account - goods");

        RegisterAccountChartField(descriptor, _ => _.StockAccountProduction, a => a.StockAccountProduction_FK,
            "Stock account - own production");
        RegisterAccountChartField(descriptor, _ => _.StockAccountOther, a => a.StockAccountOther_FK,
            "Stock account - other");

        RegisterAccountChartField(descriptor, _ => _.AccountSaleSlipMaterial, a => a.AccountSaleSlipMaterial_FK,
            "Account for stock movement - sale slip - material");
        RegisterAccountChartField(descriptor, _ => _.AccountSaleSlipGoods, a => a.AccountSaleSlipGoods_FK,
            "Account for stock movement - sale slip - goods");
        RegisterAccountChartField(descriptor, _ => _.AccountSaleSlipProduction, a => a.AccountSaleSlipProduction_FK,
            "Account for stock movement - sale slip - own production");
        RegisterAccountChartField(descriptor, _ => _.AccountSaleSlipOther, a => a.AccountSaleSlipOther_FK,
            "Account for stock movement - sale slip - other");

        RegisterAccountChartField(descriptor, _ => _.AccountReceivedSlipMaterial, a => a.AccountReceivedSlipMaterial_FK,
            "Account for stock movement - received slip - material");
        RegisterAccountChartField(descriptor, _ => _.AccountReceivedSlipGoods, a => a.AccountReceivedSlipGoods_FK,
            "Account for stock movement - received slip - goods");
        RegisterAccountChartField(descriptor, _ => _.AccountReceivedSlipProduction,
            a => a.AccountReceivedSlipProduction_FK,
            "Account for stock movement - received slip - own production");
        RegisterAccountChartField(descriptor, _ => _.AccountReceivedSlipOther, a => a.AccountReceivedSlipOther_FK,
            "Account for stock movement - received slip - other");

        RegisterAccountChartField(descriptor, _ => _.AccountIssueSlipMaterial, a => a.AccountIssueSlipMaterial_FK,
            "Account for stock movement - issued slip - material");
        RegisterAccountChartField(descriptor, _ => _.AccountIssueSlipGoods, a => a.AccountIssueSlipGoods_FK,
            "Account for stock movement - issued slip - goods");
        RegisterAccountChartField(descriptor, _ => _.AccountIssueSlipProduction, a => a.AccountIssueSlipProduction_FK,
            "Account for stock movement - issued slip - own production");
        RegisterAccountChartField(descriptor, _ => _.AccountIssueSlipOther, a => a.AccountIssueSlipOther_FK,
            "Account for stock movement - issued slip - other");

        // The production note block lists five fields; AccountProductionNoteProductionIssue and
        // AccountProductionNoteProductionIncome take the place of the single own-production field
        // of the other blocks.
        RegisterAccountChartField(descriptor, _ => _.AccountProductionNoteMaterial,
            a => a.AccountProductionNoteMaterial_FK,
            "Account for stock movement - production note - material (expense)");
        RegisterAccountChartField(descriptor, _ => _.AccountProductionNoteGoods, a => a.AccountProductionNoteGoods_FK,
            "Account for stock movement - production note - goods (expense)");
        RegisterAccountChartField(descriptor, _ => _.AccountProductionNoteProductionIssue,
            a => a.AccountProductionNoteProductionIssue_FK,
            "Account for stock movement - production note - own production (expense)");
        RegisterAccountChartField(descriptor, _ => _.AccountProductionNoteProductionIncome,
            a => a.AccountProductionNoteProductionIncome_FK,
            "Account for stock movement - production note - own production (income from production)");
        RegisterAccountChartField(descriptor, _ => _.AccountProductionNoteOther, a => a.AccountProductionNoteOther_FK,
            "Account for stock movement - production note - other (expense)");

        RegisterAccountChartField(descriptor, _ => _.AccountIssuedDeliveryNoteMaterial,
            a => a.AccountIssuedDeliveryNoteMaterial_FK,
            "Account for stock movement - issued delivery note - material");
        RegisterAccountChartField(descriptor, _ => _.AccountIssuedDeliveryNoteGoods, a => a.AccountIssuedDeliveryNoteGoods_FK,
            "Account for stock movement - issued delivery note - goods");
        RegisterAccountChartField(descriptor, _ => _.AccountIssuedDeliveryNoteProduction,
            a => a.AccountIssuedDeliveryNoteProduction_FK,
            "Account for stock movement - issued delivery note - own production");
        RegisterAccountChartField(descriptor, _ => _.AccountIssuedDeliveryNoteOther, a => a.AccountIssuedDeliveryNoteOther_FK,
            "Account for stock movement - issued delivery note - other");

        RegisterAccountChartField(descriptor, _ => _.AccountReceivedDeliveryNoteMaterial,
            a => a.AccountReceivedDeliveryNoteMaterial_FK,
            "Account for stock movement - received delivery note - material");
        RegisterAccountChartField(descriptor, _ => _.AccountReceivedDeliveryNoteGoods, a => a.AccountReceivedDeliveryNoteGoods_FK,
            "Account for stock movement - received delivery noted - goods");
        RegisterAccountChartField(descriptor, _ => _.AccountReceivedDeliveryNoteProduction,
            a => a.AccountReceivedDeliveryNoteProduction_FK,
            "Account for stock movement - received delivery noted - own production");
        RegisterAccountChartField(descriptor, _ => _.AccountReceivedDeliveryNoteOther, a => a.AccountReceivedDeliveryNoteOther_FK,
            "Account for stock movement - received delivery noted - other");

        RegisterAccountChartField(descriptor, _ => _.AccountDeficiencyMaterial, a => a.AccountDeficiencyMaterial_FK,
            "Account for stock movement - shortage - material");
        RegisterAccountChartField(descriptor, _ => _.AccountDeficiencyGoods, a => a.AccountDeficiencyGoods_FK,
            "Account for stock movement - shortage - goods");
        RegisterAccountChartField(descriptor, _ => _.AccountDeficiencyProduction, a => a.AccountDeficiencyProduction_FK,
            "Account for stock movement - shortage - own production");
        RegisterAccountChartField(descriptor, _ => _.AccountDeficiencyOther, a => a.AccountDeficiencyOther_FK,
            "Account for stock movement - shortage - other");

        RegisterAccountChartField(descriptor, _ => _.AccountSurplusMaterial, a => a.AccountSurplusMaterial_FK,
            "Account for stock movement - surplus - material");
        RegisterAccountChartField(descriptor, _ => _.AccountSurplusGoods, a => a.AccountSurplusGoods_FK,
            "Account for stock movement - surplus - goods");
        RegisterAccountChartField(descriptor, _ => _.AccountSurplusProduction, a => a.AccountSurplusProduction_FK,
            "Account for stock movement - surplus - own production");
        RegisterAccountChartField(descriptor, _ => _.AccountSurplusOther, a => a.AccountSurplusOther_FK,
            "Account for stock movement - surplus - other");
    }

    /// <summary>
    /// Registers a field typed as IAccountAssignmentTr. member chooses the GraphQL field, and
    /// memberRef reads the matching foreign-key string from the warehouse. The delegate is wrapped
    /// in a lambda before it is passed to AsAccountAssignmentTrField.
    /// </summary>
    private void RegisterAccountAssignmentTrField(
        IObjectTypeDescriptor<IWarehouse> d,
        Expression<Func<IWarehouse, IAccountAssignmentTr>> member,
        Func<IWarehouse, string> memberRef,
        string description = null
    )
    {
        // The lambda only forwards each warehouse to memberRef, so the key read is whatever the
        // caller supplied; a mismatched member and key pair would link the field to the wrong
        // record.
        var field = d.Field(member)
            .AsAccountAssignmentTrField<IWarehouse>(w => memberRef(w));
        // A description is set only when it is non-null and non-empty; calling with the default
        // null leaves the field without a description from this helper.
        if (!string.IsNullOrEmpty(description)) field.Description(description);
    }

    /// <summary>
    /// Works like the Tr helper, but for fields typed as IAccountAssignmentAcc, going through
    /// AsAccountAssignmentAccField.
    /// </summary>
    private void RegisterAccountAssignmentAccField(
        IObjectTypeDescriptor<IWarehouse> d,
        Expression<Func<IWarehouse, IAccountAssignmentAcc>> member,
        Func<IWarehouse, string> memberRef,
        string description = null
    )
    {
        // Forwards each warehouse to memberRef, so the field resolves against the caller-given _FK
        // value.
        var field = d.Field(member)
            .AsAccountAssignmentAccField<IWarehouse>(w => memberRef(w));
        // Same guard as the Tr helper: a null or empty description is skipped, not written.
        if (!string.IsNullOrEmpty(description)) field.Description(description);
    }

    /// <summary>
    /// Handles all of the chart-of-account fields in Configure. It differs from the two assignment
    /// helpers only in the element type IAccountChart and the extra null argument to
    /// AsAccountChartField.
    /// </summary>
    private void RegisterAccountChartField(
        IObjectTypeDescriptor<IWarehouse> d,
        Expression<Func<IWarehouse, IAccountChart>> member,
        Func<IWarehouse, string> memberRef,
        string description = null
    )
    {
        // The second argument of AsAccountChartField is always passed as null here, as in the
        // AsCentreField call for the centre.
        var field = d.Field(member)
            .AsAccountChartField<IWarehouse>(w => memberRef(w), null);
        // Every caller in Configure passes a description, so the empty check only matters for
        // calls that leave it out.
        if (!string.IsNullOrEmpty(description)) field.Description(description);
    }
}
