/*
 * Maps VatAccountingPeriodTr records between a MonS3API select result and the model using nine
 * columns. These are the integer keys Cislo, Year and Obdobi, followed by six string columns
 * PohDPH_1 to PohDPH_6. The reading Map checks its arguments and lets MapColumns fill a new
 * entity. The writing Map produces a value list with the same names in the same order.
 */
using System;
using System.Collections.Generic;
using MonS3API;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Models.Agenda.CodeList;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Agenda.CodeList;

public class VatAccountingPeriodTrMapper : IModelMapper<VatAccountingPeriodTr>
{
	/// <summary>
	/// Both parameters are checked for null first, and then a fresh entity is filled and returned.
	/// </summary>
	public VatAccountingPeriodTr Map(MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
	{
		if (selectResult == null)
		{
			throw new ArgumentNullException("selectResult");
		}
		if (columnNames == null)
		{
			throw new ArgumentNullException("columnNames");
		}
		VatAccountingPeriodTr entity = new VatAccountingPeriodTr();
		return MapColumns(entity, selectResult);
	}

	/// <summary>
	/// A null entity throws ArgumentNullException. Otherwise each of the nine properties becomes
	/// one entry converted by ConvertToApiValue.
	/// </summary>
	public MonS3APIDataValueList Map(VatAccountingPeriodTr entity)
	{
		if (entity == null)
		{
			throw new ArgumentNullException("entity");
		}
		MonS3APIDataValueList monS3APIDataValueList = new MonS3APIDataValueList();
		monS3APIDataValueList.AddValue("Cislo", entity.Id.ConvertToApiValue());
		monS3APIDataValueList.AddValue("Year", entity.Year.ConvertToApiValue());
		monS3APIDataValueList.AddValue("Obdobi", entity.VatPeriodId.ConvertToApiValue());
		// The suffix N in PohDPH_N matches the N in AccountMovement_N_Id, running from 1 to 6.
		monS3APIDataValueList.AddValue("PohDPH_1", entity.AccountMovement_1_Id.ConvertToApiValue());
		monS3APIDataValueList.AddValue("PohDPH_2", entity.AccountMovement_2_Id.ConvertToApiValue());
		monS3APIDataValueList.AddValue("PohDPH_3", entity.AccountMovement_3_Id.ConvertToApiValue());
		monS3APIDataValueList.AddValue("PohDPH_4", entity.AccountMovement_4_Id.ConvertToApiValue());
		monS3APIDataValueList.AddValue("PohDPH_5", entity.AccountMovement_5_Id.ConvertToApiValue());
		monS3APIDataValueList.AddValue("PohDPH_6", entity.AccountMovement_6_Id.ConvertToApiValue());
		return monS3APIDataValueList;
	}

	/// <summary>
	/// The three keys are read with AsInt and the six movement columns with AsString, mirroring the
	/// write order.
	/// </summary>
	private VatAccountingPeriodTr MapColumns(VatAccountingPeriodTr entity, MonS3APIDataSelectResult selectResult)
	{
		if (entity == null)
		{
			throw new ArgumentNullException("entity");
		}
		entity.Id = selectResult.GetColByName("Cislo").AsInt;
		entity.Year = selectResult.GetColByName("Year").AsInt;
		entity.VatPeriodId = selectResult.GetColByName("Obdobi").AsInt;
		entity.AccountMovement_1_Id = selectResult.GetColByName("PohDPH_1").AsString;
		entity.AccountMovement_2_Id = selectResult.GetColByName("PohDPH_2").AsString;
		entity.AccountMovement_3_Id = selectResult.GetColByName("PohDPH_3").AsString;
		entity.AccountMovement_4_Id = selectResult.GetColByName("PohDPH_4").AsString;
		entity.AccountMovement_5_Id = selectResult.GetColByName("PohDPH_5").AsString;
		entity.AccountMovement_6_Id = selectResult.GetColByName("PohDPH_6").AsString;
		return entity;
	}
}
