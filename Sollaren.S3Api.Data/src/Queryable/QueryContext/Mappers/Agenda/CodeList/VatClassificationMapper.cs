/*
 * Maps VatClassification records between a MonS3API select result and the model using 26 named
 * columns. There is no numeric Id column here: Zkrat comes first, followed by ZkratPred and
 * ZkratNasl. The reading Map checks its arguments and delegates to MapColumns, which fills a fresh
 * entity with a typed accessor per column. The writing Map emits the same 26 columns in the same
 * order through ConvertToApiValue. Several property names suggest a type other than the one
 * actually read, so the accessors in MapColumns decide what each property holds.
 */
using System;
using System.Collections.Generic;
using MonS3API;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Models.Agenda.CodeList;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Agenda.CodeList;

public class VatClassificationMapper : IModelMapper<VatClassification>
{
	/// <summary>
	/// Throws ArgumentNullException for a null selectResult or columnNames. Otherwise it returns a
	/// new entity filled by MapColumns.
	/// </summary>
	public VatClassification Map(MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
	{
		if (selectResult == null)
		{
			throw new ArgumentNullException("selectResult");
		}
		if (columnNames == null)
		{
			throw new ArgumentNullException("columnNames");
		}
		VatClassification entity = new VatClassification();
		return MapColumns(entity, selectResult);
	}

	/// <summary>
	/// A null entity throws before any value is added. Each property becomes exactly one entry,
	/// keyed by the same column name MapColumns reads.
	/// </summary>
	public MonS3APIDataValueList Map(VatClassification entity)
	{
		if (entity == null)
		{
			throw new ArgumentNullException("entity");
		}
		MonS3APIDataValueList monS3APIDataValueList = new MonS3APIDataValueList();
		monS3APIDataValueList.AddValue("Zkrat", entity.ShortCut.ConvertToApiValue());
		monS3APIDataValueList.AddValue("ZkratPred", entity.ShortCutPredecessor.ConvertToApiValue());
		monS3APIDataValueList.AddValue("ZkratNasl", entity.ShortCutSuccesor.ConvertToApiValue());
		// IsCsw is read with AsInt in MapColumns, so it carries an integer here rather than a
		// bool, and MOSS is an integer as well.
		monS3APIDataValueList.AddValue("CSW", entity.IsCsw.ConvertToApiValue());
		monS3APIDataValueList.AddValue("CisloObd", entity.VatPeriodId.ConvertToApiValue());
		monS3APIDataValueList.AddValue("DatumOd", entity.DateFrom.ConvertToApiValue());
		monS3APIDataValueList.AddValue("Popis", entity.Description.ConvertToApiValue());
		monS3APIDataValueList.AddValue("Typ", entity.Type.ConvertToApiValue());
		monS3APIDataValueList.AddValue("Kolonka", entity.VatReturnRow.ConvertToApiValue());
		monS3APIDataValueList.AddValue("KodPlneni", entity.FullfilmentCode.ConvertToApiValue());
		// BezOdpoctu and NoKoef are the only two bool columns outside the KV group.
		monS3APIDataValueList.AddValue("BezOdpoctu", entity.IsWithoutReduce.ConvertToApiValue());
		monS3APIDataValueList.AddValue("NoKoef", entity.IsNoCoefficient.ConvertToApiValue());
		monS3APIDataValueList.AddValue("Majetek", entity.AssetsInfluence.ConvertToApiValue());
		monS3APIDataValueList.AddValue("MOSS", entity.Moss.ConvertToApiValue());
		monS3APIDataValueList.AddValue("Pozn", entity.Note.ConvertToApiValue());
		// Date and time of the last change are stored as two columns, DatPor and TimPor.
		monS3APIDataValueList.AddValue("DatPor", entity.LastChangeDate.ConvertToApiValue());
		monS3APIDataValueList.AddValue("TimPor", entity.LastChangeTime.ConvertToApiValue());
		monS3APIDataValueList.AddValue("PredmPln", entity.ReverseChargeCode.ConvertToApiValue());
		monS3APIDataValueList.AddValue("MJ", entity.MeasureUnit.ConvertToApiValue());
		// The KV group mixes types. KV1 and KV2 are strings, KVLimit is a decimal, KVRezim and
		// KVInsolv are integers, and KVPomer is a bool.
		monS3APIDataValueList.AddValue("KV1", entity.ControlReportVatPersons.ConvertToApiValue());
		monS3APIDataValueList.AddValue("KV2", entity.ControlReportOtherPersons.ConvertToApiValue());
		monS3APIDataValueList.AddValue("KVLimit", entity.ControlReportLimit.ConvertToApiValue());
		monS3APIDataValueList.AddValue("KVRezim", entity.ControlReportRegime.ConvertToApiValue());
		monS3APIDataValueList.AddValue("KVPomer", entity.ControlReportRatio.ConvertToApiValue());
		monS3APIDataValueList.AddValue("KVInsolv", entity.ControlReportInsolvency.ConvertToApiValue());
		monS3APIDataValueList.AddValue("DobrClnDPH", entity.CreditNoteVatClassification.ConvertToApiValue());
		return monS3APIDataValueList;
	}

	/// <summary>
	/// Each column is read by name with the accessor for its property's type: AsString for text,
	/// AsInt for CSW, CisloObd, MOSS, KVRezim and KVInsolv, AsBool for BezOdpoctu, NoKoef and
	/// KVPomer, AsDecimal for KVLimit, AsDateTime for DatumOd and DatPor, and AsTime for TimPor.
	/// </summary>
	private VatClassification MapColumns(VatClassification entity, MonS3APIDataSelectResult selectResult)
	{
		if (entity == null)
		{
			throw new ArgumentNullException("entity");
		}
		entity.ShortCut = selectResult.GetColByName("Zkrat").AsString;
		entity.ShortCutPredecessor = selectResult.GetColByName("ZkratPred").AsString;
		entity.ShortCutSuccesor = selectResult.GetColByName("ZkratNasl").AsString;
		// Read as an integer despite the property's Is prefix, matching how the write side sends
		// it.
		entity.IsCsw = selectResult.GetColByName("CSW").AsInt;
		entity.VatPeriodId = selectResult.GetColByName("CisloObd").AsInt;
		entity.DateFrom = selectResult.GetColByName("DatumOd").AsDateTime;
		entity.Description = selectResult.GetColByName("Popis").AsString;
		entity.Type = selectResult.GetColByName("Typ").AsString;
		entity.VatReturnRow = selectResult.GetColByName("Kolonka").AsString;
		entity.FullfilmentCode = selectResult.GetColByName("KodPlneni").AsString;
		entity.IsWithoutReduce = selectResult.GetColByName("BezOdpoctu").AsBool;
		entity.IsNoCoefficient = selectResult.GetColByName("NoKoef").AsBool;
		entity.AssetsInfluence = selectResult.GetColByName("Majetek").AsString;
		entity.Moss = selectResult.GetColByName("MOSS").AsInt;
		entity.Note = selectResult.GetColByName("Pozn").AsString;
		entity.LastChangeDate = selectResult.GetColByName("DatPor").AsDateTime;
		entity.LastChangeTime = selectResult.GetColByName("TimPor").AsTime;
		entity.ReverseChargeCode = selectResult.GetColByName("PredmPln").AsString;
		entity.MeasureUnit = selectResult.GetColByName("MJ").AsString;
		entity.ControlReportVatPersons = selectResult.GetColByName("KV1").AsString;
		entity.ControlReportOtherPersons = selectResult.GetColByName("KV2").AsString;
		// KVLimit is the only decimal column in this mapper.
		entity.ControlReportLimit = selectResult.GetColByName("KVLimit").AsDecimal;
		entity.ControlReportRegime = selectResult.GetColByName("KVRezim").AsInt;
		entity.ControlReportRatio = selectResult.GetColByName("KVPomer").AsBool;
		entity.ControlReportInsolvency = selectResult.GetColByName("KVInsolv").AsInt;
		entity.CreditNoteVatClassification = selectResult.GetColByName("DobrClnDPH").AsString;
		return entity;
	}
}
