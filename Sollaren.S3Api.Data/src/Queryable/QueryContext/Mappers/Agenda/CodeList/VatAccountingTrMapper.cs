/*
 * Maps VatAccountingTr records between a MonS3API select result and the model using ten columns.
 * The reading Map checks its arguments and has MapColumns fill a new entity. The writing Map adds
 * the same columns in the same order to a MonS3APIDataValueList through ConvertToApiValue, so a
 * column changed on one side must be changed on the other.
 */
using System;
using System.Collections.Generic;
using MonS3API;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Models.Agenda.CodeList;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Agenda.CodeList;

public class VatAccountingTrMapper : IModelMapper<VatAccountingTr>
{
	/// <summary>
	/// A null selectResult or columnNames throws ArgumentNullException before the entity is
	/// created.
	/// </summary>
	public VatAccountingTr Map(MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
	{
		if (selectResult == null)
		{
			throw new ArgumentNullException("selectResult");
		}
		if (columnNames == null)
		{
			throw new ArgumentNullException("columnNames");
		}
		VatAccountingTr entity = new VatAccountingTr();
		return MapColumns(entity, selectResult);
	}

	/// <summary>
	/// A null entity throws before the list is built. The Id is written under Cislo like the other
	/// fields.
	/// </summary>
	public MonS3APIDataValueList Map(VatAccountingTr entity)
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
		// Two account movement references are kept in separate columns, PohDSS for
		// AccountMovementReduced_Id and PohDZS for AccountMovementBasic_Id.
		monS3APIDataValueList.AddValue("PohDSS", entity.AccountMovementReduced_Id.ConvertToApiValue());
		monS3APIDataValueList.AddValue("PohDZS", entity.AccountMovementBasic_Id.ConvertToApiValue());
		// The change date and time are written as separate DatPor and TimPor values.
		monS3APIDataValueList.AddValue("DatPor", entity.LastChangeDate.ConvertToApiValue());
		monS3APIDataValueList.AddValue("TimPor", entity.LastChangeTime.ConvertToApiValue());
		monS3APIDataValueList.AddValue("Poznamka", entity.Note.ConvertToApiValue());
		return monS3APIDataValueList;
	}

	/// <summary>
	/// Cislo and Year are read as integers, DatPor with AsDateTime and TimPor with AsTime, and
	/// every other column as a string.
	/// </summary>
	private VatAccountingTr MapColumns(VatAccountingTr entity, MonS3APIDataSelectResult selectResult)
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
		entity.AccountMovementReduced_Id = selectResult.GetColByName("PohDSS").AsString;
		entity.AccountMovementBasic_Id = selectResult.GetColByName("PohDZS").AsString;
		entity.LastChangeDate = selectResult.GetColByName("DatPor").AsDateTime;
		entity.LastChangeTime = selectResult.GetColByName("TimPor").AsTime;
		entity.Note = selectResult.GetColByName("Poznamka").AsString;
		return entity;
	}
}
