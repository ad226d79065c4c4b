/*
 * Maps VatAccountingPeriodAcc records between a MonS3API select result and the model using fifteen
 * columns. Three are integer keys (Cislo, Year, Obdobi), followed by six numbered debit columns
 * (UcMD_1 to UcMD_6) and six numbered credit columns (UcD_1 to UcD_6). The reading Map validates
 * its arguments and delegates to MapColumns, which fills a fresh entity. The writing Map emits the
 * same columns in the same order through ConvertToApiValue.
 */
using System;
using System.Collections.Generic;
using MonS3API;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Models.Agenda.CodeList;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Agenda.CodeList;

public class VatAccountingPeriodAccMapper : IModelMapper<VatAccountingPeriodAcc>
{
	/// <summary>
	/// Throws ArgumentNullException for a null selectResult or columnNames before building
	/// anything. Otherwise it returns a new entity filled by MapColumns.
	/// </summary>
	public VatAccountingPeriodAcc Map(MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
	{
		if (selectResult == null)
		{
			throw new ArgumentNullException("selectResult");
		}
		if (columnNames == null)
		{
			throw new ArgumentNullException("columnNames");
		}
		VatAccountingPeriodAcc entity = new VatAccountingPeriodAcc();
		return MapColumns(entity, selectResult);
	}

	/// <summary>
	/// A null entity throws before the list is created. All fifteen properties are written, with Id
	/// under Cislo and VatPeriodId under Obdobi.
	/// </summary>
	public MonS3APIDataValueList Map(VatAccountingPeriodAcc entity)
	{
		if (entity == null)
		{
			throw new ArgumentNullException("entity");
		}
		MonS3APIDataValueList monS3APIDataValueList = new MonS3APIDataValueList();
		monS3APIDataValueList.AddValue("Cislo", entity.Id.ConvertToApiValue());
		monS3APIDataValueList.AddValue("Year", entity.Year.ConvertToApiValue());
		monS3APIDataValueList.AddValue("Obdobi", entity.VatPeriodId.ConvertToApiValue());
		// The numeric suffix on each column equals the number inside the property name. For
		// example, AccountDebits_4_Id goes to UcMD_4 and AccountCredits_4_Id to UcD_4. Adding a
		// seventh slot would need a new property, a line here and a line in MapColumns.
		monS3APIDataValueList.AddValue("UcMD_1", entity.AccountDebits_1_Id.ConvertToApiValue());
		monS3APIDataValueList.AddValue("UcMD_2", entity.AccountDebits_2_Id.ConvertToApiValue());
		monS3APIDataValueList.AddValue("UcMD_3", entity.AccountDebits_3_Id.ConvertToApiValue());
		monS3APIDataValueList.AddValue("UcMD_4", entity.AccountDebits_4_Id.ConvertToApiValue());
		monS3APIDataValueList.AddValue("UcMD_5", entity.AccountDebits_5_Id.ConvertToApiValue());
		monS3APIDataValueList.AddValue("UcMD_6", entity.AccountDebits_6_Id.ConvertToApiValue());
		monS3APIDataValueList.AddValue("UcD_1", entity.AccountCredits_1_Id.ConvertToApiValue());
		monS3APIDataValueList.AddValue("UcD_2", entity.AccountCredits_2_Id.ConvertToApiValue());
		monS3APIDataValueList.AddValue("UcD_3", entity.AccountCredits_3_Id.ConvertToApiValue());
		monS3APIDataValueList.AddValue("UcD_4", entity.AccountCredits_4_Id.ConvertToApiValue());
		monS3APIDataValueList.AddValue("UcD_5", entity.AccountCredits_5_Id.ConvertToApiValue());
		monS3APIDataValueList.AddValue("UcD_6", entity.AccountCredits_6_Id.ConvertToApiValue());
		return monS3APIDataValueList;
	}

	/// <summary>
	/// Reads the three key columns with AsInt and all twelve account columns with AsString. The
	/// entity passed in is the one Map has just created.
	/// </summary>
	private VatAccountingPeriodAcc MapColumns(VatAccountingPeriodAcc entity, MonS3APIDataSelectResult selectResult)
	{
		if (entity == null)
		{
			throw new ArgumentNullException("entity");
		}
		entity.Id = selectResult.GetColByName("Cislo").AsInt;
		entity.Year = selectResult.GetColByName("Year").AsInt;
		entity.VatPeriodId = selectResult.GetColByName("Obdobi").AsInt;
		// The debit block comes before the credit block, matching the order used when writing.
		entity.AccountDebits_1_Id = selectResult.GetColByName("UcMD_1").AsString;
		entity.AccountDebits_2_Id = selectResult.GetColByName("UcMD_2").AsString;
		entity.AccountDebits_3_Id = selectResult.GetColByName("UcMD_3").AsString;
		entity.AccountDebits_4_Id = selectResult.GetColByName("UcMD_4").AsString;
		entity.AccountDebits_5_Id = selectResult.GetColByName("UcMD_5").AsString;
		entity.AccountDebits_6_Id = selectResult.GetColByName("UcMD_6").AsString;
		entity.AccountCredits_1_Id = selectResult.GetColByName("UcD_1").AsString;
		entity.AccountCredits_2_Id = selectResult.GetColByName("UcD_2").AsString;
		entity.AccountCredits_3_Id = selectResult.GetColByName("UcD_3").AsString;
		entity.AccountCredits_4_Id = selectResult.GetColByName("UcD_4").AsString;
		entity.AccountCredits_5_Id = selectResult.GetColByName("UcD_5").AsString;
		entity.AccountCredits_6_Id = selectResult.GetColByName("UcD_6").AsString;
		return entity;
	}
}
