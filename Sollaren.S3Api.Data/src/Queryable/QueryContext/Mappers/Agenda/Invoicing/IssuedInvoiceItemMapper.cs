/*
 * Converts issued invoice items between IssuedInvoiceItem entities and MonS3API data rows, in both
 * directions. Reading goes through Map(selectResult, columnNames), which checks its arguments,
 * creates an empty IssuedInvoiceItem and hands it to MapColumns to fill every property from a
 * named column. Writing goes through Map(entity), which builds a MonS3APIDataValueList holding one
 * named, converted value per property. Both directions use the same 44 column names in the same
 * order, so a row that is read and written back carries the same set of columns. The class holds
 * no fields.
 */
using MonS3API;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Models.Agenda.Invoicing;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Agenda.Invoicing;

/// <summary>
/// Implements IModelMapper for IssuedInvoiceItem; each method works only on its arguments and on
/// objects it creates itself.
/// </summary>
public class IssuedInvoiceItemMapper : IModelMapper<IssuedInvoiceItem>
{
	/// <summary>
	/// Builds one entity from one select result; both arguments must be non-null, and the columns
	/// that are read are fixed in MapColumns.
	/// </summary>
	public IssuedInvoiceItem Map(MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
	{
		if (selectResult == null) throw new ArgumentNullException(nameof(selectResult));
		if (columnNames == null) throw new ArgumentNullException(nameof(columnNames));

		// A new instance is made on each call, so entities returned by separate calls never share
		// state.
		var entity = new IssuedInvoiceItem();

		// MapColumns does not check selectResult itself, so the guard above is what keeps a null
		// result from reaching GetColByName.
		return MapColumns(entity, selectResult);
	}

	/// <summary>
	/// Works in the opposite direction: each property goes through ConvertToApiValue and is stored
	/// under the same column name that MapColumns reads it from.
	/// </summary>
	public MonS3APIDataValueList Map(IssuedInvoiceItem entity)
	{
		if (entity == null) throw new ArgumentNullException(nameof(entity));

		var entityData = new MonS3APIDataValueList();
		
		// In this mapper CisloPoloz carries Id, and Cislo carries the link to the parent invoice.
		entityData.AddValue("CisloPoloz", entity.Id.ConvertToApiValue());
		entityData.AddValue("Cislo", entity.IssuedInvoice_FK.ConvertToApiValue());
		entityData.AddValue("Year", entity.Year.ConvertToApiValue());
		entityData.AddValue("CisloSkPol", entity.StockItem_FK.ConvertToApiValue());
		entityData.AddValue("TypePol", entity.Type.ConvertToApiValue());
		entityData.AddValue("Popis", entity.Description.ConvertToApiValue());
		entityData.AddValue("Poznamka", entity.Note.ConvertToApiValue());
		entityData.AddValue("CisloKat", entity.Catalogue.ConvertToApiValue());
		entityData.AddValue("TextMJ", entity.AmountUnit.ConvertToApiValue());
		entityData.AddValue("PocetMJ", entity.Amount.ConvertToApiValue());
		entityData.AddValue("SazbaDPH", entity.VatRate.ConvertToApiValue());
		// Cena carries UnitPriceHc while Valuty further down carries UnitPrice, so the two prices
		// travel in separate columns.
		entityData.AddValue("Cena", entity.UnitPriceHc.ConvertToApiValue());
		entityData.AddValue("CenaTyp", entity.PriceType.ConvertToApiValue());
		entityData.AddValue("Sleva", entity.DiscountPercentage.ConvertToApiValue());
		entityData.AddValue("Cinnost", entity.Operation_FK.ConvertToApiValue());
		entityData.AddValue("Poradi", entity.Sequence.ConvertToApiValue());
		entityData.AddValue("KodDPH", entity.VatClassification_FK.ConvertToApiValue());
		entityData.AddValue("Stredisko", entity.Centre_FK.ConvertToApiValue());
		entityData.AddValue("Zakazka", entity.JobOrder_FK.ConvertToApiValue());
		entityData.AddValue("PredKontac", entity.AccountAssignment_FK.ConvertToApiValue());
		entityData.AddValue("TypZaruka", entity.WarrantyType.ConvertToApiValue());
		entityData.AddValue("Zaruka", entity.Warranty.ConvertToApiValue());
		entityData.AddValue("Valuty", entity.UnitPrice.ConvertToApiValue());
		// The flags from Naklady through Protizapis, apart from KRPoradi, are bools and are read
		// back with AsBool.
		entityData.AddValue("Naklady", entity.IsCosts.ConvertToApiValue());
		entityData.AddValue("Zaloha", entity.IsDeposit.ConvertToApiValue());
		entityData.AddValue("Zdaneno", entity.IsTaxed.ConvertToApiValue());
		entityData.AddValue("BezIDKurzR", entity.IsNotDepositRateDifference.ConvertToApiValue());
		entityData.AddValue("KRPoradi", entity.DocIdDepositRateDifference.ConvertToApiValue());
		entityData.AddValue("Protizapis", entity.IsInverse.ConvertToApiValue());
		entityData.AddValue("TypTrans", entity.TransactionType.ConvertToApiValue());
		entityData.AddValue("KodStPuv", entity.CountryOfOrigin_FK.ConvertToApiValue());
		entityData.AddValue("Hmotnost", entity.Weight.ConvertToApiValue());
		entityData.AddValue("CenaUziv", entity.IsUserPrice.ConvertToApiValue());
		entityData.AddValue("PlnenoDPH", entity.DateOfDepositTax.ConvertToApiValue());
		entityData.AddValue("BarCode", entity.BarCode.ConvertToApiValue());
		entityData.AddValue("Zkratka", entity.ShortCut.ConvertToApiValue());
		entityData.AddValue("PLU", entity.Plu.ConvertToApiValue());
		entityData.AddValue("VyrobniCis", entity.SerialNumber.ConvertToApiValue());
		entityData.AddValue("DatExp", entity.DateOfExpiration.ConvertToApiValue());
		entityData.AddValue("DatNakupu", entity.DateOfPurchase.ConvertToApiValue());
		entityData.AddValue("Dodavatel", entity.Supplier_FK.ConvertToApiValue());
		entityData.AddValue("PredmPln", entity.ReverseChargePossibleCode.ConvertToApiValue());
		entityData.AddValue("ZvlRezim", entity.VatSpecialRegime.ConvertToApiValue());
		// This is the last of the 44 values. A property added to the entity needs a line here and
		// a read in MapColumns under the same name, or it will not survive a round trip.
		entityData.AddValue("ZvlDPH", entity.VatRateSpecialRegime.ConvertToApiValue());
		
		return entityData;
	}

	/// <summary>
	/// Fills the given entity in place and returns the same reference. Each column is read with the
	/// accessor that matches the property type: AsInt, AsString, AsDecimal, AsBool or AsDateTime.
	/// </summary>
	private IssuedInvoiceItem MapColumns(IssuedInvoiceItem entity, MonS3APIDataSelectResult selectResult)
	{
		// Map always passes a freshly created instance, so this check cannot fire on that path.
		if (entity == null) throw new ArgumentNullException(nameof(entity));
		
		// Column name and accessor must agree with the property. For example, PocetMJ is read with
		// AsDecimal into Amount, and Map(entity) writes Amount back under PocetMJ.
		entity.Id = selectResult.GetColByName("CisloPoloz").AsInt;
		entity.IssuedInvoice_FK = selectResult.GetColByName("Cislo").AsInt;
		entity.Year = selectResult.GetColByName("Year").AsInt;
		entity.StockItem_FK = selectResult.GetColByName("CisloSkPol").AsInt;
		entity.Type = selectResult.GetColByName("TypePol").AsInt;
		entity.Description = selectResult.GetColByName("Popis").AsString;
		entity.Note = selectResult.GetColByName("Poznamka").AsString;
		entity.Catalogue = selectResult.GetColByName("CisloKat").AsString;
		entity.AmountUnit = selectResult.GetColByName("TextMJ").AsString;
		entity.Amount = selectResult.GetColByName("PocetMJ").AsDecimal;
		entity.VatRate = selectResult.GetColByName("SazbaDPH").AsDecimal;
		entity.UnitPriceHc = selectResult.GetColByName("Cena").AsDecimal;
		entity.PriceType = selectResult.GetColByName("CenaTyp").AsInt;
		entity.DiscountPercentage = selectResult.GetColByName("Sleva").AsDecimal;
		// The operation, centre, job order and account assignment links are text keys read with
		// AsString, unlike integer keys such as StockItem_FK and Supplier_FK.
		entity.Operation_FK = selectResult.GetColByName("Cinnost").AsString;
		entity.Sequence = selectResult.GetColByName("Poradi").AsInt;
		entity.VatClassification_FK = selectResult.GetColByName("KodDPH").AsString;
		entity.Centre_FK = selectResult.GetColByName("Stredisko").AsString;
		entity.JobOrder_FK = selectResult.GetColByName("Zakazka").AsString;
		entity.AccountAssignment_FK = selectResult.GetColByName("PredKontac").AsString;
		entity.WarrantyType = selectResult.GetColByName("TypZaruka").AsString;
		entity.Warranty = selectResult.GetColByName("Zaruka").AsInt;
		entity.UnitPrice = selectResult.GetColByName("Valuty").AsDecimal;
		entity.IsCosts = selectResult.GetColByName("Naklady").AsBool;
		entity.IsDeposit = selectResult.GetColByName("Zaloha").AsBool;
		entity.IsTaxed = selectResult.GetColByName("Zdaneno").AsBool;
		entity.IsNotDepositRateDifference = selectResult.GetColByName("BezIDKurzR").AsBool;
		entity.DocIdDepositRateDifference = selectResult.GetColByName("KRPoradi").AsInt;
		entity.IsInverse = selectResult.GetColByName("Protizapis").AsBool;
		entity.TransactionType = selectResult.GetColByName("TypTrans").AsString;
		entity.CountryOfOrigin_FK = selectResult.GetColByName("KodStPuv").AsString;
		entity.Weight = selectResult.GetColByName("Hmotnost").AsDecimal;
		entity.IsUserPrice = selectResult.GetColByName("CenaUziv").AsBool;
		// PlnenoDPH, DatExp and DatNakupu are the only date columns here, and each is read with
		// AsDateTime.
		entity.DateOfDepositTax = selectResult.GetColByName("PlnenoDPH").AsDateTime;
		entity.BarCode = selectResult.GetColByName("BarCode").AsString;
		entity.ShortCut = selectResult.GetColByName("Zkratka").AsString;
		entity.Plu = selectResult.GetColByName("PLU").AsString;
		entity.SerialNumber = selectResult.GetColByName("VyrobniCis").AsString;
		entity.DateOfExpiration = selectResult.GetColByName("DatExp").AsDateTime;
		entity.DateOfPurchase = selectResult.GetColByName("DatNakupu").AsDateTime;
		entity.Supplier_FK = selectResult.GetColByName("Dodavatel").AsInt;
		entity.ReverseChargePossibleCode = selectResult.GetColByName("PredmPln").AsString;
		entity.VatSpecialRegime = selectResult.GetColByName("ZvlRezim").AsInt;
		entity.VatRateSpecialRegime = selectResult.GetColByName("ZvlDPH").AsDecimal;
		
		// Returns the same object that was passed in, now populated.
		return entity;
	}
}
