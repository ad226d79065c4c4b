/*
 * Translates a JournalTr row between its model and the MonS3API row form. To read, Map creates an
 * empty JournalTr and MapColumns copies thirty named columns into it with typed accessors. To
 * write, Map lists thirty entries under the same names in the same order. Besides the fields it
 * shares with JournalAccMapper, this row refers to two documents: the source document through
 * "Zdroj", "ZRadek" and "Doklad", and a paid document through "URok", "UZdroj" and "URadek". Keep
 * the two column lists matching when editing either method.
 */
using Microsoft.Extensions.DependencyInjection;
using MonS3API;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Models.Agenda.Accounting;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Agenda.Accounting
{
	/// <summary>
	/// Stateless, so the same instance serves any number of rows.
	/// </summary>
	public class JournalTrMapper : IModelMapper<JournalTr>
	{
		/// <summary>
		/// Rejects a null selectResult or columnNames with ArgumentNullException before any column
		/// is touched. Each call builds a fresh JournalTr, so earlier results are never changed.
		/// </summary>
		public JournalTr Map(MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
		{
			ArgumentNullException.ThrowIfNull(selectResult, nameof(selectResult));
			ArgumentNullException.ThrowIfNull(columnNames, nameof(columnNames));

			var entity = new JournalTr();

			return MapColumns(entity, selectResult);
		}

		/// <summary>
		/// entity must be non-null. Every property is converted with ConvertToApiValue and added
		/// under the name MapColumns reads it from, so a row written and then selected again maps
		/// onto the same properties.
		/// </summary>
		public MonS3APIDataValueList Map(JournalTr entity)
		{
			ArgumentNullException.ThrowIfNull(entity, nameof(entity));

			var dataList = new MonS3APIDataValueList();

			dataList.AddValue("Cislo", entity.Id.ConvertToApiValue());
			dataList.AddValue("Year", entity.Year.ConvertToApiValue());
			// IsClosingRepair is a bool carried in the "Druh" column and read back with AsBool.
			dataList.AddValue("Druh", entity.IsClosingRepair.ConvertToApiValue());
			dataList.AddValue("Datum", entity.Date.ConvertToApiValue());
			dataList.AddValue("Zdroj", entity.SrcDocumentType.ConvertToApiValue());
			dataList.AddValue("ZRadek", entity.SrcDocumentId.ConvertToApiValue());
			// For the paid document, the year directory and the type are strings and the id is an
			// int. This matches the string type and int id used for the source document in "Zdroj"
			// and "ZRadek".
			dataList.AddValue("URok", entity.PaidDocumentYearDirectory.ConvertToApiValue());
			dataList.AddValue("UZdroj", entity.PaidDocumentType.ConvertToApiValue());
			dataList.AddValue("URadek", entity.PaidDocumentId.ConvertToApiValue());
			dataList.AddValue("Doklad", entity.SrcDocumentNumber.ConvertToApiValue());
			dataList.AddValue("Popis", entity.Description.ConvertToApiValue());
			dataList.AddValue("Typ", entity.Type.ConvertToApiValue());
			// This row has no "UcMD"/"UcD" account pair like JournalAccMapper. It carries "Typ"
			// and the string key in "Pohyb" instead.
			dataList.AddValue("Pohyb", entity.AccountMovement_Fk.ConvertToApiValue());
			dataList.AddValue("Castka", entity.Amount.ConvertToApiValue());
			dataList.AddValue("Stred", entity.Centre_Fk.ConvertToApiValue());
			dataList.AddValue("Zakazka", entity.JobOrder_Fk.ConvertToApiValue());
			dataList.AddValue("Cinnost", entity.Operation_Fk.ConvertToApiValue());
			// It uses "VarSym" and "ICO" where JournalAccMapper uses "ParSym" and "ParICO", so the
			// two mappers cannot share column names for these fields.
			dataList.AddValue("VarSym", entity.VariableSymbol.ConvertToApiValue());
			dataList.AddValue("ICO", entity.IdentificationNumber.ConvertToApiValue());
			dataList.AddValue("Del", entity.IsDeleted.ConvertToApiValue());
			dataList.AddValue("Free", entity.IsFree.ConvertToApiValue());
			dataList.AddValue("Pozn", entity.Note.ConvertToApiValue());
			dataList.AddValue("DatPor", entity.LastChangeDate.ConvertToApiValue());
			dataList.AddValue("TimPor", entity.LastChangeTime.ConvertToApiValue());
			dataList.AddValue("Vyst", entity.IssuedUser.ConvertToApiValue());
			dataList.AddValue("CastkaCM", entity.AmountHc.ConvertToApiValue());
			dataList.AddValue("Mena", entity.Currency_Fk.ConvertToApiValue());
			dataList.AddValue("Kurz", entity.ExchangeRate.ConvertToApiValue());
			dataList.AddValue("Mnozstvi", entity.ExchangeRateAmount.ConvertToApiValue());
			dataList.AddValue("AdCislo", entity.Company_Fk.ConvertToApiValue());


			return dataList;
		}

		/// <summary>
		/// Writes into the passed instance and returns it. selectResult is not checked here and
		/// must already have been checked by the caller.
		/// </summary>
		private JournalTr MapColumns(JournalTr entity, MonS3APIDataSelectResult selectResult)
		{
			ArgumentNullException.ThrowIfNull(entity, nameof(entity));

			entity.Id = selectResult.GetColByName("Cislo").AsInt;
			entity.Year = selectResult.GetColByName("Year").AsInt;
			entity.IsClosingRepair = selectResult.GetColByName("Druh").AsBool;
			entity.Date = selectResult.GetColByName("Datum").AsDateTime;
			entity.SrcDocumentType = selectResult.GetColByName("Zdroj").AsString;
			entity.SrcDocumentId = selectResult.GetColByName("ZRadek").AsInt;
			entity.PaidDocumentYearDirectory = selectResult.GetColByName("URok").AsString;
			entity.PaidDocumentType = selectResult.GetColByName("UZdroj").AsString;
			entity.PaidDocumentId = selectResult.GetColByName("URadek").AsInt;
			entity.SrcDocumentNumber = selectResult.GetColByName("Doklad").AsString;
			entity.Description = selectResult.GetColByName("Popis").AsString;
			entity.Type = selectResult.GetColByName("Typ").AsString;
			entity.AccountMovement_Fk = selectResult.GetColByName("Pohyb").AsString;
			entity.Amount = selectResult.GetColByName("Castka").AsDecimal;
			entity.Centre_Fk = selectResult.GetColByName("Stred").AsString;
			entity.JobOrder_Fk = selectResult.GetColByName("Zakazka").AsString;
			entity.Operation_Fk = selectResult.GetColByName("Cinnost").AsString;
			entity.VariableSymbol = selectResult.GetColByName("VarSym").AsString;
			entity.IdentificationNumber = selectResult.GetColByName("ICO").AsString;
			entity.IsDeleted = selectResult.GetColByName("Del").AsBool;
			entity.IsFree = selectResult.GetColByName("Free").AsBool;
			entity.Note = selectResult.GetColByName("Pozn").AsString;
			entity.LastChangeDate = selectResult.GetColByName("DatPor").AsDateTime;
			// LastChangeTime is read with AsTime, separately from LastChangeDate in "DatPor",
			// which uses AsDateTime.
			entity.LastChangeTime = selectResult.GetColByName("TimPor").AsTime;
			entity.IssuedUser = selectResult.GetColByName("Vyst").AsString;
			entity.AmountHc = selectResult.GetColByName("CastkaCM").AsDecimal;
			entity.Currency_Fk = selectResult.GetColByName("Mena").AsString;
			entity.ExchangeRate = selectResult.GetColByName("Kurz").AsDecimal;
			// ExchangeRateAmount is read as an int, while ExchangeRate and both amounts are
			// decimals.
			entity.ExchangeRateAmount = selectResult.GetColByName("Mnozstvi").AsInt;
			entity.Company_Fk = selectResult.GetColByName("AdCislo").AsInt;

			return entity;
		}
	}
}
