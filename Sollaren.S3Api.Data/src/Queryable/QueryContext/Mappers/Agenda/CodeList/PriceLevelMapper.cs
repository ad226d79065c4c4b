/*
 * Converts price level records between a MonS3API select result row and the PriceLevel model, in
 * both directions. The reading Map checks its arguments, creates an empty PriceLevel and passes it
 * to MapColumns, which fills each property from a column looked up by name with the typed accessor
 * for that property. The writing Map builds a MonS3APIDataValueList from the same 24 column names,
 * in the same order, passing each value through ConvertToApiValue. The two directions have to be
 * edited together: a column renamed or added on one side only makes reads and writes disagree.
 */
using System;
using System.Collections.Generic;
using MonS3API;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Models.Agenda.CodeList;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Agenda.CodeList;

public class PriceLevelMapper : IModelMapper<PriceLevel>
{
	/// <summary>
	/// Both arguments are checked before anything is built, so a null in either throws
	/// ArgumentNullException naming that parameter. Otherwise a fresh PriceLevel is filled by
	/// MapColumns and returned.
	/// </summary>
	public PriceLevel Map(MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
	{
		if (selectResult == null)
		{
			throw new ArgumentNullException("selectResult");
		}
		if (columnNames == null)
		{
			throw new ArgumentNullException("columnNames");
		}
		PriceLevel entity = new PriceLevel();
		return MapColumns(entity, selectResult);
	}

	/// <summary>
	/// Builds the value list for sending a PriceLevel back through the API. Each key matches a
	/// column read in MapColumns one for one, so a changed key here needs the same change there. A
	/// null entity throws before the list is created.
	/// </summary>
	public MonS3APIDataValueList Map(PriceLevel entity)
	{
		if (entity == null)
		{
			throw new ArgumentNullException("entity");
		}
		MonS3APIDataValueList monS3APIDataValueList = new MonS3APIDataValueList();
		// The key column is written along with the data fields, so the list carries whatever Id
		// the entity currently holds.
		monS3APIDataValueList.AddValue("ID_SkSezCen", entity.Id.ConvertToApiValue());
		monS3APIDataValueList.AddValue("LastChange", entity.LastChange.ConvertToApiValue());
		monS3APIDataValueList.AddValue("Zkrat", entity.ShortCut.ConvertToApiValue());
		monS3APIDataValueList.AddValue("Nazev", entity.Name.ConvertToApiValue());
		monS3APIDataValueList.AddValue("SDPH", entity.IsWithVat.ConvertToApiValue());
		monS3APIDataValueList.AddValue("Zaok", entity.RoundingSystem.ConvertToApiValue());
		monS3APIDataValueList.AddValue("Pozn", entity.Note.ConvertToApiValue());
		monS3APIDataValueList.AddValue("Mena", entity.Currency_FK.ConvertToApiValue());
		monS3APIDataValueList.AddValue("Skup", entity.IsGroupPrices.ConvertToApiValue());
		monS3APIDataValueList.AddValue("Ceny", entity.PriceLevels.ConvertToApiValue());
		monS3APIDataValueList.AddValue("SpusobZao", entity.RoundingMode.ConvertToApiValue());
		monS3APIDataValueList.AddValue("VychA", entity.PriceCalculation.ConvertToApiValue());
		monS3APIDataValueList.AddValue("VychB", entity.PriceCalculation2_5.ConvertToApiValue());
		monS3APIDataValueList.AddValue("SpusobZmA", entity.PriceCalculationMode.ConvertToApiValue());
		monS3APIDataValueList.AddValue("SpusobZmB", entity.PriceCalculationMode2_5.ConvertToApiValue());
		// Percentages and limits interleave. Slev1 stands alone, and then each LimN is followed by
		// SlevN for N from 2 to 5. That gives five Slev columns and four Lim columns, in the same
		// order MapColumns reads them.
		monS3APIDataValueList.AddValue("Slev1", entity.PercentageCalculation.ConvertToApiValue());
		monS3APIDataValueList.AddValue("Lim2", entity.Limit2.ConvertToApiValue());
		monS3APIDataValueList.AddValue("Slev2", entity.PercentageCalculation2.ConvertToApiValue());
		monS3APIDataValueList.AddValue("Lim3", entity.Limit3.ConvertToApiValue());
		monS3APIDataValueList.AddValue("Slev3", entity.PercentageCalculation3.ConvertToApiValue());
		monS3APIDataValueList.AddValue("Lim4", entity.Limit4.ConvertToApiValue());
		monS3APIDataValueList.AddValue("Slev4", entity.PercentageCalculation4.ConvertToApiValue());
		monS3APIDataValueList.AddValue("Lim5", entity.Limit5.ConvertToApiValue());
		monS3APIDataValueList.AddValue("Slev5", entity.PercentageCalculation5.ConvertToApiValue());
		return monS3APIDataValueList;
	}

	/// <summary>
	/// Reads each column by name and converts it with the accessor that matches the property's
	/// type: AsInt for the Id, AsDateTime for LastChange, AsBool for SDPH and Skup, AsDecimal for
	/// the nine Slev and Lim columns, and AsString for the rest. The only call shown passes the
	/// instance Map has just created, so the null check guards other callers.
	/// </summary>
	private PriceLevel MapColumns(PriceLevel entity, MonS3APIDataSelectResult selectResult)
	{
		if (entity == null)
		{
			throw new ArgumentNullException("entity");
		}
		entity.Id = selectResult.GetColByName("ID_SkSezCen").AsInt;
		entity.LastChange = selectResult.GetColByName("LastChange").AsDateTime;
		entity.ShortCut = selectResult.GetColByName("Zkrat").AsString;
		entity.Name = selectResult.GetColByName("Nazev").AsString;
		entity.IsWithVat = selectResult.GetColByName("SDPH").AsBool;
		entity.RoundingSystem = selectResult.GetColByName("Zaok").AsString;
		entity.Note = selectResult.GetColByName("Pozn").AsString;
		entity.Currency_FK = selectResult.GetColByName("Mena").AsString;
		entity.IsGroupPrices = selectResult.GetColByName("Skup").AsBool;
		entity.PriceLevels = selectResult.GetColByName("Ceny").AsString;
		entity.RoundingMode = selectResult.GetColByName("SpusobZao").AsString;
		entity.PriceCalculation = selectResult.GetColByName("VychA").AsString;
		entity.PriceCalculation2_5 = selectResult.GetColByName("VychB").AsString;
		entity.PriceCalculationMode = selectResult.GetColByName("SpusobZmA").AsString;
		entity.PriceCalculationMode2_5 = selectResult.GetColByName("SpusobZmB").AsString;
		// These nine decimal reads follow the same Slev1, Lim2, Slev2 … Lim5, Slev5 sequence as
		// the writing Map, so the two lists can be compared line by line.
		entity.PercentageCalculation = selectResult.GetColByName("Slev1").AsDecimal;
		entity.Limit2 = selectResult.GetColByName("Lim2").AsDecimal;
		entity.PercentageCalculation2 = selectResult.GetColByName("Slev2").AsDecimal;
		entity.Limit3 = selectResult.GetColByName("Lim3").AsDecimal;
		entity.PercentageCalculation3 = selectResult.GetColByName("Slev3").AsDecimal;
		entity.Limit4 = selectResult.GetColByName("Lim4").AsDecimal;
		entity.PercentageCalculation4 = selectResult.GetColByName("Slev4").AsDecimal;
		entity.Limit5 = selectResult.GetColByName("Lim5").AsDecimal;
		entity.PercentageCalculation5 = selectResult.GetColByName("Slev5").AsDecimal;
		return entity;
	}
}
