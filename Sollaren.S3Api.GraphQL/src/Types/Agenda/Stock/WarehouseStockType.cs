/*
 * Defines the HotChocolate GraphQL object type for warehouse stock records (IWarehouseStock).
 * Configure runs the base setup, puts the stock read policy on the whole type, and then declares
 * the fields. Most scalar columns are exposed as they are, with only a description. Related data
 * is resolved per parent record: navigation fields go through extension helpers keyed by
 * foreign-key values, and list fields query the S3 context filtered by the record's article and
 * warehouse. Sale price definitions are assembled in memory from flattened per-level columns
 * (level 0 plus levels 1 to 9), each joined with a matching code-list row, and the accounting
 * fields are registered through three small helper methods.
 */
using static Sollaren.S3Api.GraphQL.Abstraction.EntityPolicy;
using Sollaren.S3Api.GraphQL.Extensions;
using Sollaren.S3Api.GraphQL.Types.Agenda.Base;
using Sollaren.S3Api.GraphQL.Types.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.Types.Agenda.Stock.Parts;
using HotChocolate.Resolvers;
using HotChocolate.Types;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Pricing;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Product;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Stock;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Product;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Stock;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Stock.Parts;
using Sollaren.S3Api.Data.ModelWrappers.Agenda.Stock.Parts;
using Sollaren.S3Api.Data.Queryable.Interfaces;
using TypeAlternativeAccessoryType = Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Stock.AlternativeAccessoryType;
using IDefinitionSalePrice = Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Stock.Parts.IDefinitionSalePrice;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.Stock;

using System;
using System.Linq;
using System.Collections.Generic;
using CodeList;
using Base;
using Parts;

/// <summary>
/// GraphQL object type over IWarehouseStock; all field configuration happens in Configure, and the
/// private helpers below exist only to serve it.
/// </summary>
public class WarehouseStockType : BaseS3ObjectType<IWarehouseStock>
{
	/// <summary>
	/// Declares every field of the type. Most fields carry only a description; the fields whose
	/// resolvers or helpers do more are commented individually.
	/// </summary>
	protected override void Configure(IObjectTypeDescriptor<IWarehouseStock> descriptor)
	{
		// The base type's configuration runs before anything here, so its setup is in place before
		// the stock-specific authorization and fields are added.
		base.Configure(descriptor);

		// Authorization is applied at the type level, so every field below is covered by the stock
		// read policy unless a field adds its own restriction.
		descriptor
			.AuthorizeWithAgenda(StockPolicy.ReadPolicy);
		
		descriptor
			.Field(x => x.Id)
			.Description("ID (unique identifier) of the warehouse stock");
		
		descriptor
			.Field(x => x.ArticleId)
			.Description("ID reference for article of the warehouse stock");
		
		descriptor
			.Field(x => x.Description)
			.Description("Description");
		
		descriptor
			.Field(x => x.ShortCut)
			.Description("Shortcut");
		
		descriptor
			.Field(x => x.MainMeasureUnit)
			.Description("Main unit of measure");

		descriptor
			.Field(x => x.Plu)
			.Description("PLU code");

		descriptor
			.Field(x => x.Catalogue)
			.Description("Catalogue");
		
		descriptor
			.Field(x => x.BarCode)
			.Description("Barcode");
		
		descriptor
			.Field(x => x.WarehouseStockType)
			.Description("Type of warehouse stock");
		
		descriptor
			.Field(x => x.VatSpecialRegime)
			.Description("Special VAT regime");

		descriptor
			.Field(x => x.EetRegime)
			.Description("EET mode");

		descriptor
			.Field(x => x.PurchaseVatRate)
			.Description("VAT rate for purchases");
		
		descriptor
			.Field(x => x.SalesVatRate)
			.Description("VAT rate for sales");
	
		descriptor
			.Field(x => x.VatRateSpecialRegime)
			.Description("VAT rate for special regime");

		descriptor
			.Field(x => x.StockQuantity)
			.Description("Current quantity (number of measuring units) of the stock");

		descriptor
			.Field(x => x.Reserved)
			.Description("Reserved quantity (number of measuring units) of the stock");

		descriptor
			.Field(x => x.Ordered)
			.Description("Ordered quantity (number of measuring units) of the stock");

		descriptor
			.Field(x => x.IsCheckMinimumQuantity)
			.Description("This variable determines whether the minimum limit (quantity) of stock is checked");

		descriptor
			.Field(x => x.IsCheckMaximumQuantity)
			.Description("This variable determines whether the maximum limit (quantity) of the stock is checked");

		descriptor
			.Field(x => x.MinimumQuantity)
			.Description("The minimum limit (quantity) of the stock");

		descriptor
			.Field(x => x.MaximumQuantity)
			.Description("The maximum limit (quantity) of the stock");

		descriptor
			.Field(x => x.PurchasePrice)
			.Description("Average unit purchase price of the stock");

		descriptor
			.Field(x => x.PurchaseMeasureUnit)
			.Description("Default unit of measurement for purchase documents");

		descriptor
			.Field(x => x.SalesMeasureUnit)
			.Description("Default unit of measurement for sales notes");
		
		descriptor
			.Field(x => x.LastPurchasePrice)
			.Description("Last purchase price of stock (excluding VAT)");

		descriptor
			.Field(x => x.DateLastPurchase)
			.Description("Date of last purchase of stock");

		descriptor
			.Field(x => x.IsPermanentSupllier)
			.Description("The variable determines whether a permanent supplier is set in the \"LastSupplier\" attribute");

		descriptor
			.Field(x => x.IsFixedPurchasePrice)
			.Description("The variable determines whether a fixed unit purchase price of the stock is set (see attribute \"PurchasePrice\")");

		descriptor
			.Field(x => x.DateLastSale)
			.Description("Date of last sale of stock");

		descriptor
			.Field(x => x.Note)
			.Description("Note");

		descriptor
			.Field(x => x.WwwDescription)
			.Description("Description on WWW (for e-shops)");

		descriptor
			.Field(x => x.WwwDetailedDescription)
			.Description("Detailed description on WWW (for e-shops)");
		
		descriptor
			.Field(x => x.Producer)
			.Description("Manufacturer name (for e-shops)");
		
		descriptor
			.Field(x => x.Discount)
			.Description("Percentage discount for all customers (for e-shops)");
		
		descriptor
			.Field(x => x.IsNovelty)
			.Description("New stock (for e-shops)");
		
		descriptor
			.Field(x => x.IsPreparing)
			.Description("Preparing (for e-shops)");
		
		descriptor
			.Field(x => x.IsSale)
			.Description("Sale (for e-shops)");
		
		descriptor
			.Field(x => x.IsNotSell)
			.Description("Not for sale (for e-shops)");
		
		descriptor
			.Field(x => x.DateLastInventory)
			.Description("The date of loading the record state of the inventory during the last inventory");

		descriptor
			.Field(x => x.QuantityLastInventory)
			.Description("Inventory (physical) quantity of stock as determined at the last inventory");

		descriptor
			.Field(x => x.LastChangeDate)
			.Description("Date of last record change");

		descriptor
			.Field(x => x.LastChangeTime)
			.Description("System time of last record change");

		descriptor
			.Field(x => x.IsNotPercentageDiscount)
			.Description("The variable determines whether the stock is not subject to direct percentage discounts per document");

		// Besides the type-level policy, this field also passes through RestrictForSkLegislation.
		descriptor
			.Field(x => x.ItemTypeKasaClient)
            .RestrictForSkLegislation()
			.Description("Item type for eKasa client");

		#region DefinitionSalePrices

		// The schema receives a list of price-level definitions, but the parent record stores them
		// as flattened numbered columns (Price01, Limit02, ..., Currency9). This resolver rebuilds
		// one definition per used level and joins each with its code-list row.
		descriptor
			.Field(x => x.DefinitionSalePrices)
			.ResolveOnS3DbContext((context, s3context) =>
			{
				// The foreign keys are copied into locals so the Where predicate below compares
				// against plain captured values rather than member accesses on the parent object.
				var ws = context.Parent<IWarehouseStock>();
				var article_FK = ws.ArticleId;
				var warehouse_FK = ws.Warehouse_FK;

				// Loads every definition row for this article and warehouse in one query. ToList
				// materializes the rows, so the ten FirstOrDefault lookups by PriceLevelFK below
				// run in memory instead of each issuing its own query.
				var roundAndCurrency = s3context.DefinitionSalePrices
					.Where(_ => _.ArticleFK == article_FK && _.WarehouseFK == warehouse_FK)
					.ToList();

				// Level 0 is always added, even when PriceLevel0 is null or empty. If no loaded
				// row matches its level, FirstOrDefault yields null and the percentage and
				// calculation settings of that definition stay null.
				var collectionDefinitionSalePrices = new List<IDefinitionSalePrice>
				{
					CreateDefinitionSalePrice(ws.IsWithVat0, ws.RoundingSystem0, ws.RoundingMode0,
						ws.Price01,
						ws.Limit02, ws.Price02,
						ws.Limit03, ws.Price03,
						ws.Limit04, ws.Price04,
						ws.Limit05, ws.Price05,
						ws.SalePricesMethod0,
						ws.PriceLevel0, ws.Currency0,
						roundAndCurrency.FirstOrDefault(a => a.PriceLevelFK == ws.PriceLevel0))
				};

				// Levels 1 to 9 are added only when their PriceLevel key is non-empty; a null or
				// empty key drops the whole slot. Example: only PriceLevel1 and PriceLevel3 set
				// gives three entries, in the order level 0, level 1, level 3.
				if (!string.IsNullOrEmpty(ws.PriceLevel1))
					collectionDefinitionSalePrices.Add(CreateDefinitionSalePrice(ws.IsWithVat1, ws.RoundingSystem1, ws.RoundingMode1,
						ws.Price11,
						ws.Limit12, ws.Price12,
						ws.Limit13, ws.Price13,
						ws.Limit14, ws.Price14,
						ws.Limit15, ws.Price15,
						ws.SalePricesMethod1,
						ws.PriceLevel1, ws.Currency1, roundAndCurrency.FirstOrDefault(a => a.PriceLevelFK == ws.PriceLevel1)));

				// Same pattern as level 1. If several loaded rows share a PriceLevelFK, the first
				// one in list order is used.
				if (!string.IsNullOrEmpty(ws.PriceLevel2))
					collectionDefinitionSalePrices.Add(CreateDefinitionSalePrice(ws.IsWithVat2, ws.RoundingSystem2, ws.RoundingMode2,
						ws.Price21,
						ws.Limit22, ws.Price22,
						ws.Limit23, ws.Price23,
						ws.Limit24, ws.Price24,
						ws.Limit25, ws.Price25,
						ws.SalePricesMethod2,
						ws.PriceLevel2, ws.Currency2, roundAndCurrency.FirstOrDefault(a => a.PriceLevelFK == ws.PriceLevel2)));

				if (!string.IsNullOrEmpty(ws.PriceLevel3))
					collectionDefinitionSalePrices.Add(CreateDefinitionSalePrice(ws.IsWithVat3, ws.RoundingSystem3, ws.RoundingMode3,
						ws.Price31,
						ws.Limit32, ws.Price32,
						ws.Limit33, ws.Price33,
						ws.Limit34, ws.Price34,
						ws.Limit35, ws.Price35,
						ws.SalePricesMethod3,
						ws.PriceLevel3, ws.Currency3, roundAndCurrency.FirstOrDefault(a => a.PriceLevelFK == ws.PriceLevel3)));

				if (!string.IsNullOrEmpty(ws.PriceLevel4))
					collectionDefinitionSalePrices.Add(CreateDefinitionSalePrice(ws.IsWithVat4, ws.RoundingSystem4, ws.RoundingMode4,
						ws.Price41,
						ws.Limit42, ws.Price42,
						ws.Limit43, ws.Price43,
						ws.Limit44, ws.Price44,
						ws.Limit45, ws.Price45,
						ws.SalePricesMethod4,
						ws.PriceLevel4, ws.Currency4, roundAndCurrency.FirstOrDefault(a => a.PriceLevelFK == ws.PriceLevel4)));

				if (!string.IsNullOrEmpty(ws.PriceLevel5))
					collectionDefinitionSalePrices.Add(CreateDefinitionSalePrice(ws.IsWithVat5, ws.RoundingSystem5, ws.RoundingMode5,
						ws.Price51,
						ws.Limit52, ws.Price52,
						ws.Limit53, ws.Price53,
						ws.Limit54, ws.Price54,
						ws.Limit55, ws.Price55,
						ws.SalePricesMethod5,
						ws.PriceLevel5, ws.Currency5, roundAndCurrency.FirstOrDefault(a => a.PriceLevelFK == ws.PriceLevel5)));

				if (!string.IsNullOrEmpty(ws.PriceLevel6))
					collectionDefinitionSalePrices.Add(CreateDefinitionSalePrice(ws.IsWithVat6, ws.RoundingSystem6, ws.RoundingMode6,
						ws.Price61,
						ws.Limit62, ws.Price62,
						ws.Limit63, ws.Price63,
						ws.Limit64, ws.Price64,
						ws.Limit65, ws.Price65,
						ws.SalePricesMethod6,
						ws.PriceLevel6, ws.Currency6, roundAndCurrency.FirstOrDefault(a => a.PriceLevelFK == ws.PriceLevel6)));

				if (!string.IsNullOrEmpty(ws.PriceLevel7))
					collectionDefinitionSalePrices.Add(CreateDefinitionSalePrice(ws.IsWithVat7, ws.RoundingSystem7, ws.RoundingMode7,
						ws.Price71,
						ws.Limit72, ws.Price72,
						ws.Limit73, ws.Price73,
						ws.Limit74, ws.Price74,
						ws.Limit75, ws.Price75,
						ws.SalePricesMethod7,
						ws.PriceLevel7, ws.Currency7, roundAndCurrency.FirstOrDefault(a => a.PriceLevelFK == ws.PriceLevel7)));

				if (!string.IsNullOrEmpty(ws.PriceLevel8))
					collectionDefinitionSalePrices.Add(CreateDefinitionSalePrice(ws.IsWithVat8, ws.RoundingSystem8, ws.RoundingMode8,
						ws.Price81,
						ws.Limit82, ws.Price82,
						ws.Limit83, ws.Price83,
						ws.Limit84, ws.Price84,
						ws.Limit85, ws.Price85,
						ws.SalePricesMethod8,
						ws.PriceLevel8, ws.Currency8, roundAndCurrency.FirstOrDefault(a => a.PriceLevelFK == ws.PriceLevel8)));

				// The last numbered slot; nothing after level 9 is read.
				if (!string.IsNullOrEmpty(ws.PriceLevel9))
					collectionDefinitionSalePrices.Add(CreateDefinitionSalePrice(ws.IsWithVat9, ws.RoundingSystem9, ws.RoundingMode9,
						ws.Price91,
						ws.Limit92, ws.Price92,
						ws.Limit93, ws.Price93,
						ws.Limit94, ws.Price94,
						ws.Limit95, ws.Price95,
						ws.SalePricesMethod9,
						ws.PriceLevel9, ws.Currency9, roundAndCurrency.FirstOrDefault(a => a.PriceLevelFK == ws.PriceLevel9)));

				// The list always has between one and ten entries, in ascending level order.
				return collectionDefinitionSalePrices;

			})
			.Description("Definitions of selling prices (price levels)")
			.Type<ListType<DefinitionSalePriceType>>();

		#endregion


		// Navigation fields such as this one are delegated to extension helpers that take the
		// foreign-key value selected from the parent record.
		descriptor
			.Field(_ => _.Article)
			.AsArticleField<IWarehouseStock>(ws => ws.ArticleId)
			.Description("Article");

		descriptor
			.Field(_ => _.Warehouse)
			.AsWarehouseField<IWarehouseStock>(ws => ws.Warehouse_FK)
			.Description("Warehouse");
		
		descriptor
			.Field(_ => _.WarehouseGroup)
			.AsWarehouseGroupField<IWarehouseStock>(ws => ws.WarehouseGroup_FK)
			.Description("Warehouse group");

		#region Operations

		// Unlike the single-key navigations above, operations are resolved from a collection of
		// keys, Operation_FKs.
		descriptor
			.Field(_ => _.Operations)
			.AsOperationsField<IWarehouseStock>(ws => ws.Operation_FKs)
			.Description("Operations");
		
		// The supplier is resolved as a company record through LastSupplier_FK.
		descriptor
			.Field(_ => _.LastSupplier)
			.AsCompanyField<IWarehouseStock>(ws => ws.LastSupplier_FK)
			.Description("Address of the last or permanent supplier");
		
		// Returns the filtered query without calling ToList, unlike the sale price resolver, so
		// execution of the query is left to the caller of the resolver.
		descriptor
			.Field(_ => _.EshopCategories)
			.Type<ListType<EshopItemCategoryType>>()
			.ResolveOnS3DbContext((context, s3context) =>
			{
				var c = context.Parent<IWarehouseStock>();
				var article_FK = c.ArticleId;
				var warehouse_FK = c.Warehouse_FK;
				return s3context.EshopItemCategories.Where(ec =>
					ec.Article_FK == article_FK &&
					ec.Warehouse_FK == warehouse_FK);
			})
			.Description("EshopCategories");

		// Alternatives and accessories come from the same AlternativeAccessories set and differ
		// only in the Type value in the filter. The enum value is stored in a local before it is
		// compared in the predicate.
		descriptor
			.Field(_ => _.Alternatives)
			.ResolveOnS3DbContext((context, s3context) =>
			{
				var c = context.Parent<IWarehouseStock>();
				var article_FK = c.ArticleId;
				var warehouse_FK = c.Warehouse_FK;
				var type = TypeAlternativeAccessoryType.Alternative;
				return s3context.AlternativeAccessories.Where(aa =>
					aa.Type == type &&
					aa.Article_FK == article_FK &&
					aa.Warehouse_FK == warehouse_FK);
			})
			.Description("Type of alternative")
			.Type<ListType<AlternativeType>>();

		// The mirror of Alternatives, using the Accessory type value and exposed as AccessoryType.
		descriptor
			.Field(_ => _.Accessories)
			.ResolveOnS3DbContext((context, s3context) =>
			{
				var c = context.Parent<IWarehouseStock>();
				var article_FK = c.ArticleId;
				var warehouse_FK = c.Warehouse_FK;
				var type = TypeAlternativeAccessoryType.Accessory;
				return s3context.AlternativeAccessories.Where(aa =>
					aa.Type == type &&
					aa.Article_FK == article_FK &&
					aa.Warehouse_FK == warehouse_FK);
			})
			.Description("Accessories")
			.Type<ListType<AccessoryType>>();

		// Serial numbers are matched on the article and warehouse pair, not on the stock record's
		// own Id.
		descriptor
			.Field(_ => _.SerialNumbers)
			.ResolveOnS3DbContext((context, s3context) =>
			{
				var c = context.Parent<IWarehouseStock>();
				var article_FK = c.ArticleId;
				var warehouse_FK = c.Warehouse_FK;
				return s3context.SerialNumbers.Where(sn =>
					sn.Article_FK == article_FK &&
					sn.Warehouse_FK == warehouse_FK);
			})
			.Type<ListType<SerialNumberType>>()
			.Description("SerialNumber");

		// Flag links are keyed by the article ID as a string, together with the Article document
		// type, not by the stock Id. Stock records that share an ArticleId therefore get the same
		// lookup key.
		descriptor
			.Field(_ => _.FlagLinks)
			.AsFlagLinksField<IWarehouseStock>(ws => ws.ArticleId.ToString(), RelatedDocumentDocumentType.Article)
			.Description("Flag links");

		// User fields, unlike the article and warehouse lookups above, are matched on the stock
		// record's own Id.
		descriptor
			.Field(_ => _.UserFields)
			.ResolveOnS3DbContext((context, s3context) =>
			{
				var id = context.Parent<IWarehouseStock>().Id;
				return s3context.WarehouseStockUserFields.Where(swuf =>
					swuf.WarehouseStock_FK == id);
			})
			.Description("User fields")
			.Type<ListType<WarehouseStockUserFieldType>>();

		// Attached documents use the stock Id with the WarehouseStock entity type, so they belong
		// to this record rather than to the article.
		descriptor
			.Field(_ => _.AttachedDocuments)
			.AsAttachedDocumentsField<IWarehouseStock>(ws => ws.Id, AttachedDocumentEntityType.WarehouseStock)
			.Description("Attached documents");

		// Each helper call takes an expression that selects the schema field, a delegate that
		// returns the foreign-key string to resolve, and a description.
		RegisterAccountAssignmentTrField(descriptor, _ => _.AccountAssignmentPurchaseTr, a => a.AccountAssignmentPurchaseTr_FK, "Account assignment for purchase documents (tax records only)");
		RegisterAccountAssignmentTrField(descriptor, _ => _.AccountAssignmentSaleTr, a => a.AccountAssignmentSaleTr_FK, "Account assignment for sales documents (tax records only)");
		
		RegisterAccountAssignmentAccField(descriptor, _ => _.AccountAssignmentPurchaseAcc, a => a.AccountAssignmentPurchaseAcc_FK, "Account assignment for purchase documents (accounting only)");
		RegisterAccountAssignmentAccField(descriptor, _ => _.AccountAssignmentSaleAcc, a => a.AccountAssignmentSaleAcc_FK, "Account assignment for sales documents (accounting only)");

		// All of these account fields resolve through the same chart-of-accounts helper; each
		// differs only in the member it selects and the foreign key it reads.
		RegisterAccountChartField(descriptor, _ => _.StockAccount, a => a.StockAccount_FK, "Stock account");
		RegisterAccountChartField(descriptor, _ => _.AccountSaleSlip, a => a.AccountSaleSlip_FK, "Account for stock movement - sale slip");
		RegisterAccountChartField(descriptor, _ => _.AccountReceivedSlip, a => a.AccountReceiptSlip_FK, "Account for stock movement - received slip");
		RegisterAccountChartField(descriptor, _ => _.AccountIssueSlip, a => a.AccountIssueSlip_FK, "Account for stock movement - issued slip");
		RegisterAccountChartField(descriptor, _ => _.AccountProductionNoteIssue, a => a.AccountProductionNoteIssue_FK, "Account for stock movement - production note (expense)");
		RegisterAccountChartField(descriptor, _ => _.AccountProductionNoteIncome, a => a.AccountProductionNoteIncome_FK, "Account for stock movement - production note (income from production)");
		RegisterAccountChartField(descriptor, _ => _.AccountIssuedDeliveryNote, a => a.AccountIssuedDeliveryNote_FK, "Account for stock movement - issued delivery note");
		RegisterAccountChartField(descriptor, _ => _.AccountReceivedDeliveryNote, a => a.AccountReceivedDeliveryNote_FK, "Account for stock movement - received delivery note");
		RegisterAccountChartField(descriptor, _ => _.AccountDeficiency, a => a.AccountDeficiency_FK, "Account for stock movement - deficiency");
		RegisterAccountChartField(descriptor, _ => _.AccountSurplus, a => a.AccountSurplus_FK, "Account for stock movement - surplus");

		#endregion
	}
	
	#region register Methods
	/// <summary>
	/// Registers one tax-records account assignment field. The memberRef delegate is wrapped in a
	/// lambda for the extension, and the description is set only when it is non-empty, so null or
	/// empty leaves the field without one.
	/// </summary>
	private void RegisterAccountAssignmentTrField(IObjectTypeDescriptor<IWarehouseStock> d, System.Linq.Expressions.Expression<Func<IWarehouseStock, IAccountAssignmentTr>> member, Func<IWarehouseStock, string> memberRef, string description = null)
	{
		var field = d.Field(member)
			.AsAccountAssignmentTrField<IWarehouseStock>(ws => memberRef(ws));
		if (!string.IsNullOrEmpty(description))
			field.Description(description);
	}
	/// <summary>
	/// Same shape as RegisterAccountAssignmentTrField, but for accounting-only account assignments.
	/// </summary>
	private void RegisterAccountAssignmentAccField(IObjectTypeDescriptor<IWarehouseStock> d, System.Linq.Expressions.Expression<Func<IWarehouseStock, IAccountAssignmentAcc>> member, Func<IWarehouseStock, string> memberRef, string description = null)
	{
		var field = d.Field(member)
			.AsAccountAssignmentAccField<IWarehouseStock>(ws => memberRef(ws));
		if (!string.IsNullOrEmpty(description))
			field.Description(description);
	}
	/// <summary>
	/// Registers one chart-of-accounts field. The second argument to AsAccountChartField is passed
	/// as null for every field registered here.
	/// </summary>
	private void RegisterAccountChartField(IObjectTypeDescriptor<IWarehouseStock> d, System.Linq.Expressions.Expression<Func<IWarehouseStock, IAccountChart>> member, Func<IWarehouseStock, string> memberRef, string description = null)
	{
		var fieldDescriptor = d.Field(member)
			.AsAccountChartField<IWarehouseStock>(ws => memberRef(ws), null);
		if (!string.IsNullOrEmpty(description))
			fieldDescriptor.Description(description);
	}

	#endregion

	#region construct complex entity

	/// <summary>
	/// Two interfaces named IDefinitionSalePrice are used here. The return type is the Stock.Parts
	/// one (through the alias at the top of the file). The last parameter is the CodeList one,
	/// which carries the per-level calculation settings and may be null.
	/// </summary>
	private IDefinitionSalePrice CreateDefinitionSalePrice
	(bool isWithVat, ArticleRoundingSystem? roundingSystem, ArticleRoundingMode? roundingMode,
		decimal price1, decimal limit2, decimal price2, decimal limit3, decimal price3, decimal limit4,
		decimal price4, decimal limit5, decimal price5, WarehouseStockSalePricesMethod? salePricesMethod, string priceLevel_FK, string currency_FK, Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList.IDefinitionSalePrice definitionSalePrice)
	{
		// The null-conditional reads make a null code-list row yield null for every percentage and
		// calculation setting, instead of throwing.
		decimal? percentageCalculation1 = definitionSalePrice?.PercentageCalculation1;
		decimal? percentageCalculation2 = definitionSalePrice?.PercentageCalculation2;
		decimal? percentageCalculation3 = definitionSalePrice?.PercentageCalculation3;
		decimal? percentageCalculation4 = definitionSalePrice?.PercentageCalculation4;
		decimal? percentageCalculation5 = definitionSalePrice?.PercentageCalculation5;
		DefinitionSalePricePriceCalculation? priceCalculation = definitionSalePrice?.PriceCalculation;
		DefinitionSalePricePriceCalculation2_5? priceCalculation2_5 = definitionSalePrice?.PriceCalculation2_5;
		DefinitionSalePricePriceCalculationMode? priceCalculationMode = definitionSalePrice?.PriceCalculationMode;
		DefinitionSalePricePriceCalculationMode2_5? priceCalculationMode2_5 = definitionSalePrice?.PriceCalculationMode2_5;

		// Builds five price tiers. Tier 1 is created without a limit, and tiers 2 to 5 each carry
		// their own limit. Each tier gets the percentage with the same number from the code-list
		// row. Example: price1 = 100, limit2 = 10, price2 = 90 gives tier 1 with price 100 and no
		// limit, and tier 2 with limit 10 and price 90.
		return Data.ModelWrappers.Agenda.Stock.Parts.DefinitionSalePrice.Create(isWithVat, roundingSystem, roundingMode, priceLevel_FK, currency_FK, salePricesMethod, priceCalculation,
			priceCalculation2_5, priceCalculationMode, priceCalculationMode2_5, new ISalePrice[]
			{
				SalePrice.CreateWithoutLimit(sequence: 1, price: price1, percentageCalculation: percentageCalculation1),
				SalePrice.Create(sequence: 2, limit: limit2, price: price2, percentageCalculation: percentageCalculation2),
				SalePrice.Create(sequence: 3, limit: limit3, price: price3, percentageCalculation: percentageCalculation3),
				SalePrice.Create(sequence: 4, limit: limit4, price: price4, percentageCalculation: percentageCalculation4),
				SalePrice.Create(sequence: 5, limit: limit5, price: price5, percentageCalculation: percentageCalculation5)
			});
	}

	#endregion

}
