/*
 * Converts proforma items between ProformaItem entities and MonS3API data rows. The reading Map
 * validates its arguments, creates a ProformaItem and passes it to MapColumns, which sets each
 * property from a named column through the accessor that matches its type. The writing Map
 * collects one converted value per property into a MonS3APIDataValueList. Both directions share
 * the same 52 column names in the same order, so any new property needs an entry in each.
 */
using MonS3API;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Models.Agenda.Invoicing;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Agenda.Invoicing;

/// <summary>
/// Implements IModelMapper for ProformaItem and keeps no fields.
/// </summary>
public class ProformaItemMapper : IModelMapper<ProformaItem>
{
	/// <summary>
	/// Returns a new, fully populated item on each call. columnNames must be non-null, while the
	/// columns that are read are fixed in MapColumns.
	/// </summary>
	public ProformaItem Map(MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
	{
		if (selectResult == null) throw new ArgumentNullException(nameof(selectResult));
		if (columnNames == null) throw new ArgumentNullException(nameof(columnNames));

		var entity = new ProformaItem();

		// MapColumns does not check selectResult, so it depends on the guard above.
		return MapColumns(entity, selectResult);
	}

	/// <summary>
	/// Each property is passed through ConvertToApiValue and added under its column name; the list
	/// is created anew on each call and returned to the caller.
	/// </summary>
	public MonS3APIDataValueList Map(ProformaItem entity)
	{
		if (entity == null) throw new ArgumentNullException(nameof(entity));

		var entityData = new MonS3APIDataValueList();
		
		// Cislo links the item to its document through Document_FK; here CisloPoloz, further down,
		// carries Number rather than an Id.
		entityData.AddValue("Cislo", entity.Document_FK.ConvertToApiValue());
		entityData.AddValue("Year", entity.Year.ConvertToApiValue());
		entityData.AddValue("Popis", entity.Description.ConvertToApiValue());
		entityData.AddValue("Poznamka", entity.Note.ConvertToApiValue());
		entityData.AddValue("CisloZas", entity.Article_FK.ConvertToApiValue());
		entityData.AddValue("Sklad", entity.Warehouse_FK.ConvertToApiValue());
		entityData.AddValue("PocetMJ", entity.Amount.ConvertToApiValue());
		// ZbyvaMJ is its own decimal column, RemainAmount, and is read and written as stored
		// rather than being worked out from Amount.
		entityData.AddValue("ZbyvaMJ", entity.RemainAmount.ConvertToApiValue());
		entityData.AddValue("Cena", entity.UnitPriceHc.ConvertToApiValue());
		entityData.AddValue("SazbaDPH", entity.VatRate.ConvertToApiValue());
		// In this mapper PriceType is stored under CenasDPH and is an int in both directions.
		entityData.AddValue("CenasDPH", entity.PriceType.ConvertToApiValue());
		entityData.AddValue("Sleva", entity.DiscountPercentage.ConvertToApiValue());
		entityData.AddValue("PredPC", entity.EstimatedPurchasePrice.ConvertToApiValue());
		// The four dates from Vystaveno to Vyrizeno are written here and read back with
		// AsDateTime.
		entityData.AddValue("Vystaveno", entity.DateOfIssue.ConvertToApiValue());
		entityData.AddValue("VyriditNej", entity.DateOfSettleFirst.ConvertToApiValue());
		entityData.AddValue("Vyriditdo", entity.DateOfSettleBy.ConvertToApiValue());
		entityData.AddValue("Vyrizeno", entity.DateOfSettled.ConvertToApiValue());
		entityData.AddValue("CisloPoloz", entity.Number.ConvertToApiValue());
		entityData.AddValue("MasterCisl", entity.MasterNumber.ConvertToApiValue());
		entityData.AddValue("MJ", entity.AmountUnit.ConvertToApiValue());
		entityData.AddValue("Katalog", entity.Catalogue.ConvertToApiValue());
		entityData.AddValue("BarCode", entity.BarCode.ConvertToApiValue());
		entityData.AddValue("BCTyp", entity.BarCodeType.ConvertToApiValue());
		entityData.AddValue("TypZarDoby", entity.WarrantyType.ConvertToApiValue());
		entityData.AddValue("ZarDoba", entity.Warranty.ConvertToApiValue());
		// MJNaSadu and SizeDecima are separate values: the first is a decimal amount
		// (SubItemAmount), the second an integer count of decimal places.
		entityData.AddValue("MJNaSadu", entity.SubItemAmount.ConvertToApiValue());
		entityData.AddValue("SizeDecima", entity.DecimalPlacesMeasureUnit.ConvertToApiValue());
		entityData.AddValue("Zkratka", entity.ShortCut.ConvertToApiValue());
		entityData.AddValue("Poradi", entity.Sequence.ConvertToApiValue());
		entityData.AddValue("Cinnost", entity.Operation_FK.ConvertToApiValue());
		entityData.AddValue("Zakazka", entity.JobOrder_FK.ConvertToApiValue());
		entityData.AddValue("Stredisko", entity.Centre_FK.ConvertToApiValue());
		// CenovaHlad is a text key while CenikSklad is an integer key, so the two price references
		// use different accessors when read.
		entityData.AddValue("CenovaHlad", entity.PriceLevel_FK.ConvertToApiValue());
		entityData.AddValue("CenikSklad", entity.PriceList_FK.ConvertToApiValue());
		entityData.AddValue("NeRezervov", entity.IsNotReserved.ConvertToApiValue());
		entityData.AddValue("PLU", entity.Plu.ConvertToApiValue());
		entityData.AddValue("Valuty", entity.UnitPrice.ConvertToApiValue());
		entityData.AddValue("TypTrans", entity.TransactionType.ConvertToApiValue());
		entityData.AddValue("KodStPuv", entity.CountryOfOrigin_FK.ConvertToApiValue());
		entityData.AddValue("Hmotnost", entity.Weight.ConvertToApiValue());
		entityData.AddValue("VyrobniCis", entity.SerialNumber.ConvertToApiValue());
		entityData.AddValue("DatExp", entity.DateOfExpiration.ConvertToApiValue());
		entityData.AddValue("DatNakupu", entity.DateOfPurchase.ConvertToApiValue());
		entityData.AddValue("Dodavatel", entity.Supplier_FK.ConvertToApiValue());
		entityData.AddValue("CenaUziv", entity.IsUserPrice.ConvertToApiValue());
		// The four movement-unit columns MJPoh, PocetMJPoh, KoefPoh and CenaPoh form one group: a
		// string unit followed by three decimals.
		entityData.AddValue("MJPoh", entity.MovementUnit.ConvertToApiValue());
		entityData.AddValue("PocetMJPoh", entity.AmountMovementUnit.ConvertToApiValue());
		entityData.AddValue("KoefPoh", entity.CoefficientMovementUnit.ConvertToApiValue());
		entityData.AddValue("CenaPoh", entity.PriceMovementUnit.ConvertToApiValue());
		entityData.AddValue("ZvlRezim", entity.VatSpecialRegime.ConvertToApiValue());
		entityData.AddValue("ZvlDPH", entity.VatRateSpecialRegime.ConvertToApiValue());
		// PredmPln comes last both here and in MapColumns, which keeps the two lists in step so a
		// missing pair is easy to spot.
		entityData.AddValue("PredmPln", entity.ReverseChargeCode_FK.ConvertToApiValue());
		
		return entityData;
	}

	/// <summary>
	/// Fills the passed entity in place and returns the same reference.
	/// </summary>
	private ProformaItem MapColumns(ProformaItem entity, MonS3APIDataSelectResult selectResult)
	{
		if (entity == null) throw new ArgumentNullException(nameof(entity));
		
		// Each line pairs a column with the accessor for the property type. For example, Vystaveno
		// goes through AsDateTime into DateOfIssue, and ZbyvaMJ goes through AsDecimal into
		// RemainAmount.
		entity.Document_FK = selectResult.GetColByName("Cislo").AsInt;
		entity.Year = selectResult.GetColByName("Year").AsInt;
		entity.Description = selectResult.GetColByName("Popis").AsString;
		entity.Note = selectResult.GetColByName("Poznamka").AsString;
		entity.Article_FK = selectResult.GetColByName("CisloZas").AsInt;
		entity.Warehouse_FK = selectResult.GetColByName("Sklad").AsInt;
		entity.Amount = selectResult.GetColByName("PocetMJ").AsDecimal;
		entity.RemainAmount = selectResult.GetColByName("ZbyvaMJ").AsDecimal;
		entity.UnitPriceHc = selectResult.GetColByName("Cena").AsDecimal;
		entity.VatRate = selectResult.GetColByName("SazbaDPH").AsDecimal;
		entity.PriceType = selectResult.GetColByName("CenasDPH").AsInt;
		entity.DiscountPercentage = selectResult.GetColByName("Sleva").AsDecimal;
		entity.EstimatedPurchasePrice = selectResult.GetColByName("PredPC").AsDecimal;
		entity.DateOfIssue = selectResult.GetColByName("Vystaveno").AsDateTime;
		entity.DateOfSettleFirst = selectResult.GetColByName("VyriditNej").AsDateTime;
		entity.DateOfSettleBy = selectResult.GetColByName("Vyriditdo").AsDateTime;
		entity.DateOfSettled = selectResult.GetColByName("Vyrizeno").AsDateTime;
		// CisloPoloz feeds Number here and MasterCisl feeds MasterNumber, both read as ints.
		entity.Number = selectResult.GetColByName("CisloPoloz").AsInt;
		entity.MasterNumber = selectResult.GetColByName("MasterCisl").AsInt;
		entity.AmountUnit = selectResult.GetColByName("MJ").AsString;
		entity.Catalogue = selectResult.GetColByName("Katalog").AsString;
		entity.BarCode = selectResult.GetColByName("BarCode").AsString;
		entity.BarCodeType = selectResult.GetColByName("BCTyp").AsString;
		entity.WarrantyType = selectResult.GetColByName("TypZarDoby").AsString;
		entity.Warranty = selectResult.GetColByName("ZarDoba").AsInt;
		entity.SubItemAmount = selectResult.GetColByName("MJNaSadu").AsDecimal;
		entity.DecimalPlacesMeasureUnit = selectResult.GetColByName("SizeDecima").AsInt;
		entity.ShortCut = selectResult.GetColByName("Zkratka").AsString;
		entity.Sequence = selectResult.GetColByName("Poradi").AsInt;
		entity.Operation_FK = selectResult.GetColByName("Cinnost").AsString;
		entity.JobOrder_FK = selectResult.GetColByName("Zakazka").AsString;
		entity.Centre_FK = selectResult.GetColByName("Stredisko").AsString;
		entity.PriceLevel_FK = selectResult.GetColByName("CenovaHlad").AsString;
		entity.PriceList_FK = selectResult.GetColByName("CenikSklad").AsInt;
		// NeRezervov and CenaUziv are the only bool columns in this mapper.
		entity.IsNotReserved = selectResult.GetColByName("NeRezervov").AsBool;
		entity.Plu = selectResult.GetColByName("PLU").AsString;
		entity.UnitPrice = selectResult.GetColByName("Valuty").AsDecimal;
		entity.TransactionType = selectResult.GetColByName("TypTrans").AsString;
		entity.CountryOfOrigin_FK = selectResult.GetColByName("KodStPuv").AsString;
		entity.Weight = selectResult.GetColByName("Hmotnost").AsDecimal;
		entity.SerialNumber = selectResult.GetColByName("VyrobniCis").AsString;
		entity.DateOfExpiration = selectResult.GetColByName("DatExp").AsDateTime;
		entity.DateOfPurchase = selectResult.GetColByName("DatNakupu").AsDateTime;
		entity.Supplier_FK = selectResult.GetColByName("Dodavatel").AsInt;
		entity.IsUserPrice = selectResult.GetColByName("CenaUziv").AsBool;
		entity.MovementUnit = selectResult.GetColByName("MJPoh").AsString;
		entity.AmountMovementUnit = selectResult.GetColByName("PocetMJPoh").AsDecimal;
		entity.CoefficientMovementUnit = selectResult.GetColByName("KoefPoh").AsDecimal;
		entity.PriceMovementUnit = selectResult.GetColByName("CenaPoh").AsDecimal;
		entity.VatSpecialRegime = selectResult.GetColByName("ZvlRezim").AsInt;
		entity.VatRateSpecialRegime = selectResult.GetColByName("ZvlDPH").AsDecimal;
		entity.ReverseChargeCode_FK = selectResult.GetColByName("PredmPln").AsString;
		
		// Returns the populated entity to Map.
		return entity;
	}
}
