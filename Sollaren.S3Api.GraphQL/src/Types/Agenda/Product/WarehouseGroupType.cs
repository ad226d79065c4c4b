/*
 * Publishes a warehouse group as a GraphQL object type. Configure runs the base setup, puts one
 * read policy on the whole type, then binds each IWarehouseGroup member with a description. Plain
 * values map directly. User fields, child groups and the parent group come from lambdas that
 * filter collections on the S3 database context by integer keys. Operations, price levels and
 * every account field are passed to shared extension methods together with an accessor for the
 * matching foreign key, and the account fields go through three small private helpers.
 */
using System.Linq.Expressions;
using FluentValidation;
using HotChocolate.Authorization;
using HotChocolate.Types;
using Sollaren.S3Api.GraphQL.Abstraction;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Inventory.WarehouseGroup;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Product;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Stock;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Inventory;
using Sollaren.S3Api.GraphQL.Extensions;
using Sollaren.S3Api.GraphQL.Types.Agenda.Inventory;
using Sollaren.S3Api.GraphQL.Types.Agenda.Pricing;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Pricing;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.Product;

/// <summary>
/// Has no fields of its own. All of its state is the schema configuration written to the descriptor
/// in Configure.
/// </summary>
public class WarehouseGroupType : BaseS3ObjectType<IWarehouseGroup>
{
    /// <summary>
    /// The base configuration runs before anything here, so this method only adds to what the base
    /// type sets up. Each Field call takes a member expression, so renaming a member of
    /// IWarehouseGroup changes the field it binds.
    /// </summary>
    protected override void Configure(IObjectTypeDescriptor<IWarehouseGroup> descriptor)
    {
      base.Configure(descriptor);

      // The policy is set on the descriptor itself, not on single fields, so it covers every field
      // defined below, including the nested relation fields.
      descriptor.AuthorizeWithAgenda(EntityPolicy.StockListPolicy.ReadPolicy);

      // The relation resolvers further down match on UniqueId, never on Id, which this description
      // says can repeat for the uncategorized groups.
      descriptor.Field(_ => _.Id)
          .Description("ID of the warehouse group (is unique for all warehouses except for the \"uncategorized\" groups)");

      descriptor.Field(_ => _.UniqueId)
          .Description("ID (unique identifier) of the warehouse group");

      descriptor.Field(_ => _.Name)
          .Description("Warehouse group name");

      descriptor.Field(_ => _.ShortCut)
          .Description("Shortcut of the warehouse group");

      descriptor.Field(_ => _.Note)
          .Description("Note");

      // Exposed as a plain flag; nothing in this type filters unassigned or hidden groups out of
      // the relation lists below.
      descriptor.Field(_ => _.IsUnassignedGroup)
          .Description("Variable indicates whether the warehouse group is unassigned");

      descriptor.Field(_ => _.IsHiddenGroup)
        .Description("Variable indicates whether the warehouse group is hidden");

      descriptor.Field(_ => _.WarehouseStockType)
          .Description("Type of warehouse stock");

      descriptor.Field(_ => _.VatSpecialRegime)
          .Description("Special VAT regime");

      descriptor.Field(_ => _.EetRegime)
          .Description("EET regime");

      descriptor.Field(_ => _.PurchaseVatRate)
          .Description("VAT rate for purchases");

      descriptor.Field(_ => _.SalesVatRate)
          .Description("VAT rate for sales");

      descriptor.Field(_ => _.VatRateSpecialRegime)
          .Description("VAT rate for special regime");

      descriptor.Field(_ => _.IsCheckMinimumQuantity)
          .Description("This variable determines whether the minimum limit (quantity) of stock is checked");

      descriptor.Field(_ => _.IsCheckMaximumQuantity)
          .Description("This variable specifies whether the maximum limit (quantity) of the stock is checked");

      descriptor.Field(_ => _.MinimumQuantity)
          .Description("The minimum limit (quantity) of the stock");

      descriptor.Field(_ => _.MaximumQuantity)
          .Description("The maximum limit (quantity) of the stock");

      descriptor.Field(_ => _.PurchaseMeasureUnit)
          .Description("Default unit of measure for purchase documents");

      descriptor.Field(_ => _.SalesMeasureUnit)
          .Description("Default unit of measure for sales documents");

      // Of the plain value fields, this is the only one with the legislation restriction chained
      // before its description.
      descriptor.Field(_ => _.ItemTypeKasaClient)
          .RestrictForSkLegislation()
          .Description("Item type for eKasa client (only SK version)");

      // Like the other value fields, this is only read from the model; nothing in this type copies
      // warehouse settings.
      descriptor.Field(_ => _.IsSettingFromWarehouse)
          .Description("The variable determines whether the variable settings from the warehouse is used when creating the warehouse group");

      descriptor.Field(_ => _.PluPrefixGroupId)
          .Description("Warehouse group number (prefix) in the generated PLU");

      descriptor.Field(_ => _.AccountSaleSlipsOption)
          .Description("Account for stock movement - settings for sale slips");

      descriptor.Field(_ => _.AccountIssuedDeliveryNotesOption)
          .Description("Account for stock movement - settings for issued delivery notes");

      descriptor.Field(_ => _.AccountReceivedDeliveryNotesOption)
          .Description("Account for stock movement - settings for received delivery notes");

      // PluMin and PluMax are exposed as they are stored. This type does not check that the range
      // flag is set or that PluMin is not above PluMax.
      descriptor.Field(_ => _.IsRangeOnPlu)
          .Description("This variable determines whether or not the PLU range is enabled");

      descriptor.Field(_ => _.PluMin)
          .Description("PLU - counter from");

      descriptor.Field(_ => _.PluMax)
          .Description("PLU - counter to");

      // Names CalculationSalePriceType explicitly, so the nested object is shaped by that type and
      // not by inference from the property type.
      descriptor.Field(_ => _.CalculationSalePrice)
          .Type<CalculationSalePriceType>()
          .Description("Sale price calculation");

      // The extension gets the Operations_FKs accessor for the parent group, so the list is built
      // from the stored keys and not from the Operations navigation value.
      descriptor.Field(_ => _.Operations)
        .AsOperationsField<IWarehouseGroup>(wg => wg.Operations_FKs)
        .Description("Operations");

      // Follows the same pattern as Operations, using the keys in PriceLevels_FKs.
      descriptor.Field(_ => _.PriceLevels)
        .AsPriceLevelsField<IWarehouseGroup>(wg => wg.PriceLevels_FKs)
        .Description("Price levels");

      // Returns every user field row whose WarehouseGroup_FK equals the parent's UniqueId. For
      // example, a group with UniqueId 42 gets all rows with WarehouseGroup_FK 42, and an empty
      // list when there are none.
      descriptor.Field(_ => _.UserFields)
          .Type<ListType<WarehouseGroupUserFieldType>>()
          .ResolveOnS3DbContext((context, s3context) =>
          {
              // The key is read into a local first, so the Where predicate only compares against a
              // captured int and does not call the resolver context inside the query expression.
              int uniqueId = context.Parent<IWarehouseGroup>().UniqueId;
              return s3context.WarehouseGroupUserFields.Where(wguf => wguf.WarehouseGroup_FK == uniqueId);
          })
          .Description("User fields");

      // The element type is WarehouseGroupType itself, so a client can nest children of children
      // as deep as the query asks.
      descriptor.Field(_ => _.WarehouseGroups)
          .Type<ListType<WarehouseGroupType>>()
          .ResolveOnS3DbContext((context, s3context) =>
          {
              int uniqueId = context.Parent<IWarehouseGroup>().UniqueId;
              // Only direct children match: a group whose ParentWarehouseGroup_FK equals this
              // UniqueId. Grandchildren appear only when the client queries WarehouseGroups again
              // on each child.
              return s3context.WarehouseGroups.Where(wg => wg.ParentWarehouseGroup_FK == uniqueId);
          })
          .Description("Subordinate warehouse groups");

      descriptor.Field(_ => _.ParentWarehouseGroup)
          .Type<WarehouseGroupType>()
          .ResolveOnS3DbContext((context, s3context) =>
          {
              // ParentWarehouseGroup_FK is a non-nullable int, so a key is always read, even for a
              // group at the top level.
              int parentFK = context.Parent<IWarehouseGroup>().ParentWarehouseGroup_FK;
              // FirstOrDefault gives null when no group has that UniqueId, and then the field
              // resolves to null. If several groups matched, only the first would be returned.
              return s3context.WarehouseGroups.FirstOrDefault(wg => wg.UniqueId == parentFK);
          })
          .Description("Parent warehouse group");

     // The transaction-style account assignments use one helper, once for purchase and once for
     // sale. Each call pairs the member to expose with the accessor for its string foreign key.
     RegisterAccountAssignmentTrField(descriptor, _ => _.AccountAssignmentPurchaseTr, (IWarehouseGroup a) => a.AccountAssignmentPurchaseTr_FK);
     RegisterAccountAssignmentTrField(descriptor, _ => _.AccountAssignmentSaleTr, (IWarehouseGroup a) => a.AccountAssignmentSaleTr_FK);

     // Same pattern as the lines above, using the account-style assignment helper and type.
     RegisterAccountAssignmentAccField(descriptor, _ => _.AccountAssignmentPurchaseAcc, (IWarehouseGroup a) => a.AccountAssignmentPurchaseAcc_FK);
     RegisterAccountAssignmentAccField(descriptor, _ => _.AccountAssignmentSaleAcc, (IWarehouseGroup a) => a.AccountAssignmentSaleAcc_FK);

     // Every chart account below goes through RegisterAccountChartField. They come in blocks by
     // stock document kind, and most blocks have Material, Goods, Production and Other variants.
     RegisterAccountChartField(descriptor, _ => _.StockAccountMaterial, (IWarehouseGroup a) => a.StockAccountMaterial_FK);
     RegisterAccountChartField(descriptor, _ => _.StockAccountGoods, (IWarehouseGroup a) => a.StockAccountGoods_FK);
     RegisterAccountChartField(descriptor, _ => _.StockAccountProduction, (IWarehouseGroup a) => a.StockAccountProduction_FK);
     RegisterAccountChartField(descriptor, _ => _.StockAccountOther, (IWarehouseGroup a) => a.StockAccountOther_FK);

     // Sale slip accounts, parallel to the received slip, issue slip and delivery note blocks that
     // follow.
     RegisterAccountChartField(descriptor, _ => _.AccountSaleSlipMaterial, (IWarehouseGroup a) => a.AccountSaleSlipMaterial_FK);
     RegisterAccountChartField(descriptor, _ => _.AccountSaleSlipGoods, (IWarehouseGroup a) => a.AccountSaleSlipGoods_FK);
     RegisterAccountChartField(descriptor, _ => _.AccountSaleSlipProduction, (IWarehouseGroup a) => a.AccountSaleSlipProduction_FK);
     RegisterAccountChartField(descriptor, _ => _.AccountSaleSlipOther, (IWarehouseGroup a) => a.AccountSaleSlipOther_FK);

     RegisterAccountChartField(descriptor, _ => _.AccountReceivedSlipMaterial, (IWarehouseGroup a) => a.AccountReceivedSlipMaterial_FK);
     RegisterAccountChartField(descriptor, _ => _.AccountReceivedSlipGoods, (IWarehouseGroup a) => a.AccountReceivedSlipGoods_FK);
     RegisterAccountChartField(descriptor, _ => _.AccountReceivedSlipProduction, (IWarehouseGroup a) => a.AccountReceivedSlipProduction_FK);
     RegisterAccountChartField(descriptor, _ => _.AccountReceivedSlipOther, (IWarehouseGroup a) => a.AccountReceivedSlipOther_FK);

     RegisterAccountChartField(descriptor, _ => _.AccountIssueSlipMaterial, (IWarehouseGroup a) => a.AccountIssueSlipMaterial_FK);
     RegisterAccountChartField(descriptor, _ => _.AccountIssueSlipGoods, (IWarehouseGroup a) => a.AccountIssueSlipGoods_FK);
     RegisterAccountChartField(descriptor, _ => _.AccountIssueSlipProduction, (IWarehouseGroup a) => a.AccountIssueSlipProduction_FK);
     RegisterAccountChartField(descriptor, _ => _.AccountIssueSlipOther, (IWarehouseGroup a) => a.AccountIssueSlipOther_FK);

     // This block has five entries, not four: production is split into separate ProductionIssue
     // and ProductionIncome accounts.
     RegisterAccountChartField(descriptor, _ => _.AccountProductionNoteMaterial, (IWarehouseGroup a) => a.AccountProductionNoteMaterial_FK);
     RegisterAccountChartField(descriptor, _ => _.AccountProductionNoteGoods, (IWarehouseGroup a) => a.AccountProductionNoteGoods_FK);
     RegisterAccountChartField(descriptor, _ => _.AccountProductionNoteProductionIssue, (IWarehouseGroup a) => a.AccountProductionNoteProductionIssue_FK);
     RegisterAccountChartField(descriptor, _ => _.AccountProductionNoteProductionIncome, (IWarehouseGroup a) => a.AccountProductionNoteProductionIncome_FK);
     RegisterAccountChartField(descriptor, _ => _.AccountProductionNoteOther, (IWarehouseGroup a) => a.AccountProductionNoteOther_FK);

     RegisterAccountChartField(descriptor, _ => _.AccountIssuedDeliveryNoteMaterial, (IWarehouseGroup a) => a.AccountIssuedDeliveryNoteMaterial_FK);
     RegisterAccountChartField(descriptor, _ => _.AccountIssuedDeliveryNoteGoods, (IWarehouseGroup a) => a.AccountIssuedDeliveryNoteGoods_FK);
     RegisterAccountChartField(descriptor, _ => _.AccountIssuedDeliveryNoteProduction, (IWarehouseGroup a) => a.AccountIssuedDeliveryNoteProduction_FK);
     RegisterAccountChartField(descriptor, _ => _.AccountIssuedDeliveryNoteOther, (IWarehouseGroup a) => a.AccountIssuedDeliveryNoteOther_FK);

     RegisterAccountChartField(descriptor, _ => _.AccountReceivedDeliveryNoteMaterial, (IWarehouseGroup a) => a.AccountReceivedDeliveryNoteMaterial_FK);
     RegisterAccountChartField(descriptor, _ => _.AccountReceivedDeliveryNoteGoods, (IWarehouseGroup a) => a.AccountReceivedDeliveryNoteGoods_FK);
     RegisterAccountChartField(descriptor, _ => _.AccountReceivedDeliveryNoteProduction, (IWarehouseGroup a) => a.AccountReceivedDeliveryNoteProduction_FK);
     RegisterAccountChartField(descriptor, _ => _.AccountReceivedDeliveryNoteOther, (IWarehouseGroup a) => a.AccountReceivedDeliveryNoteOther_FK);

     // Deficiency and surplus accounts come as two symmetric blocks with the usual four variants.
     RegisterAccountChartField(descriptor, _ => _.AccountDeficiencyMaterial, (IWarehouseGroup a) => a.AccountDeficiencyMaterial_FK);
     RegisterAccountChartField(descriptor, _ => _.AccountDeficiencyGoods, (IWarehouseGroup a) => a.AccountDeficiencyGoods_FK);
     RegisterAccountChartField(descriptor, _ => _.AccountDeficiencyProduction, (IWarehouseGroup a) => a.AccountDeficiencyProduction_FK);
     RegisterAccountChartField(descriptor, _ => _.AccountDeficiencyOther, (IWarehouseGroup a) => a.AccountDeficiencyOther_FK);

     RegisterAccountChartField(descriptor, _ => _.AccountSurplusMaterial, (IWarehouseGroup a) => a.AccountSurplusMaterial_FK);
     RegisterAccountChartField(descriptor, _ => _.AccountSurplusGoods, (IWarehouseGroup a) => a.AccountSurplusGoods_FK);
     RegisterAccountChartField(descriptor, _ => _.AccountSurplusProduction, (IWarehouseGroup a) => a.AccountSurplusProduction_FK);
     RegisterAccountChartField(descriptor, _ => _.AccountSurplusOther, (IWarehouseGroup a) => a.AccountSurplusOther_FK);

     // Production receipt and issue slip accounts close the list. A new account member needs one
     // more line here with its member and _FK accessor.
     RegisterAccountChartField(descriptor, _ => _.AccountProductionReceivedSlipMaterial, (IWarehouseGroup a) => a.AccountProductionReceivedSlipMaterial_FK);
     RegisterAccountChartField(descriptor, _ => _.AccountProductionReceivedSlipGoods, (IWarehouseGroup a) => a.AccountProductionReceivedSlipGoods_FK);
     RegisterAccountChartField(descriptor, _ => _.AccountProductionReceivedSlipProduction, (IWarehouseGroup a) => a.AccountProductionReceivedSlipProduction_FK);
     RegisterAccountChartField(descriptor, _ => _.AccountProductionReceivedSlipOther, (IWarehouseGroup a) => a.AccountProductionReceivedSlipOther_FK);

     RegisterAccountChartField(descriptor, _ => _.AccountProductionIssueSlipMaterial, (IWarehouseGroup a) => a.AccountProductionIssueSlipMaterial_FK);
     RegisterAccountChartField(descriptor, _ => _.AccountProductionIssueSlipGoods, (IWarehouseGroup a) => a.AccountProductionIssueSlipGoods_FK);
     RegisterAccountChartField(descriptor, _ => _.AccountProductionIssueSlipProduction, (IWarehouseGroup a) => a.AccountProductionIssueSlipProduction_FK);
     RegisterAccountChartField(descriptor, _ => _.AccountProductionIssueSlipOther, (IWarehouseGroup a) => a.AccountProductionIssueSlipOther_FK);
    }

    /// <summary>
    /// Wraps memberRef in a new lambda and hands it to the extension, which resolves the
    /// account-assignment field from that string key. The key can be null, because the accessor
    /// returns string?.
    /// </summary>
    private void RegisterAccountAssignmentTrField(IObjectTypeDescriptor<IWarehouseGroup> d, Expression<Func<IWarehouseGroup, IAccountAssignmentTr?>> member, Func<IWarehouseGroup, string?> memberRef)
      => d.Field(member).AsAccountAssignmentTrField<IWarehouseGroup>(wg => memberRef(wg));

    /// <summary>
    /// Same as the helper above, but binds the account-style assignment type through its own
    /// extension.
    /// </summary>
    private void RegisterAccountAssignmentAccField(IObjectTypeDescriptor<IWarehouseGroup> d, Expression<Func<IWarehouseGroup, IAccountAssignmentAcc?>> member, Func<IWarehouseGroup, string?> memberRef)
      => d.Field(member).AsAccountAssignmentAccField<IWarehouseGroup>(wg => memberRef(wg));

    /// <summary>
    /// Like the other two helpers, but for chart accounts. The extension's last argument is passed
    /// as null on every call made from this type.
    /// </summary>
    private void RegisterAccountChartField(IObjectTypeDescriptor<IWarehouseGroup> d, Expression<Func<IWarehouseGroup, IAccountChart?>> member, Func<IWarehouseGroup, string?> memberRef)
      => d.Field(member).AsAccountChartField<IWarehouseGroup>(wg => memberRef(wg), null);
}
