/*
 * Converts VatAccountingAcc records between a MonS3API select result and the model, reading twelve
 * named columns into properties and writing the same twelve back into a MonS3APIDataValueList. The
 * reading Map checks its arguments, creates a blank entity and fills it through MapColumns. The
 * writing Map checks the entity and adds one value per column through ConvertToApiValue. Column
 * names and order are identical in both directions.
 */
using System;
using System.Collections.Generic;
using MonS3API;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Models.Agenda.CodeList;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Agenda.CodeList;

public class VatAccountingAccMapper : IModelMapper<VatAccountingAcc>
{
	/// <summary>
	/// A null selectResult or columnNames throws ArgumentNullException before an entity is created.
	/// Otherwise the new entity is filled by MapColumns.
	/// </summary>
	public VatAccountingAcc Map(MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
	{
		if (selectResult == null)
		{
			throw new ArgumentNullException("selectResult");
		}
		if (columnNames == null)
		{
			throw new ArgumentNullException("columnNames");
		}
		VatAccountingAcc entity = new VatAccountingAcc();
		return MapColumns(entity, selectResult);
	}

	/// <summary>
	/// A null entity throws ArgumentNullException before any list is made. Otherwise every property
	/// is written, including Id under Cislo.
	/// </summary>
	public MonS3APIDataValueList Map(VatAccountingAcc entity)
	{
		if (entity == null)
		{
			throw new ArgumentNullException("entity");
		}
		MonS3APIDataValueList monS3APIDataValueList = new MonS3APIDataValueList();
		monS3APIDataValueList.AddValue("Cislo", entity.Id.ConvertToApiValue());
		monS3APIDataValueList.AddValue("Zkratka", entity.ShortCut.ConvertToApiValue());
		monS3APIDataValueList.AddValue("Year", entity.Year.ConvertToApiValue());
		monS3APIDataValueList.AddValue("Typ", entity.Type.ConvertToApiValue());
		monS3APIDataValueList.AddValue("Popis", entity.Description.ConvertToApiValue());
		monS3APIDataValueList.AddValue("SDUcMD", entity.AccountDebitsReduced_Id.ConvertToApiValue());
		monS3APIDataValueList.AddValue("SDUcD", entity.AccountCreditsReduced_Id.ConvertToApiValue());
		monS3APIDataValueList.AddValue("ZDUcMD", entity.AccountDebitsBasic_Id.ConvertToApiValue());
		monS3APIDataValueList.AddValue("ZDUcD", entity.AccountCreditsBasic_Id.ConvertToApiValue());
		// The last-change moment is stored as two columns, DatPor for the date and TimPor for the
		// time, each written from its own property.
		monS3APIDataValueList.AddValue("DatPor", entity.LastChangeDate.ConvertToApiValue());
		monS3APIDataValueList.AddValue("TimPor", entity.LastChangeTime.ConvertToApiValue());
		monS3APIDataValueList.AddValue("Poznamka", entity.Note.ConvertToApiValue());
		return monS3APIDataValueList;
	}

	/// <summary>
	/// Cislo and Year are read as integers, DatPor as a date and TimPor through AsTime. The four
	/// SDUc and ZDUc account columns and the remaining text fields are read as strings.
	/// </summary>
	private VatAccountingAcc MapColumns(VatAccountingAcc entity, MonS3APIDataSelectResult selectResult)
	{
		if (entity == null)
		{
			throw new ArgumentNullException("entity");
		}
		entity.Id = selectResult.GetColByName("Cislo").AsInt;
		entity.ShortCut = selectResult.GetColByName("Zkratka").AsString;
		entity.Year = selectResult.GetColByName("Year").AsInt;
		entity.Type = selectResult.GetColByName("Typ").AsString;
		entity.Description = selectResult.GetColByName("Popis").AsString;
		entity.AccountDebitsReduced_Id = selectResult.GetColByName("SDUcMD").AsString;
		entity.AccountCreditsReduced_Id = selectResult.GetColByName("SDUcD").AsString;
		entity.AccountDebitsBasic_Id = selectResult.GetColByName("ZDUcMD").AsString;
		entity.AccountCreditsBasic_Id = selectResult.GetColByName("ZDUcD").AsString;
		entity.LastChangeDate = selectResult.GetColByName("DatPor").AsDateTime;
		entity.LastChangeTime = selectResult.GetColByName("TimPor").AsTime;
		entity.Note = selectResult.GetColByName("Poznamka").AsString;
		return entity;
	}
}
