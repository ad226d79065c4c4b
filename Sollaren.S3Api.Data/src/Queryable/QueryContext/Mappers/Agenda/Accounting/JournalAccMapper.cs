/*
 * Maps a journal row between a MonS3API select result and the JournalAcc model, with one method
 * for each direction. Reading goes from Map to MapColumns, which fills a new JournalAcc from
 * twenty-seven named columns. Writing builds a MonS3APIDataValueList with one entry per property
 * under the same twenty-seven names, in the same order. The two lists must stay in step: a column
 * present in only one direction would be written but never read back, or read but never written.
 * The mapper holds no state.
 */
using Microsoft.Extensions.DependencyInjection;
using MonS3API;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Models.Agenda.Accounting;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Agenda.Accounting
{
	/// <summary>
	/// Has no fields, so a single instance can be reused for every row.
	/// </summary>
	public class JournalAccMapper : IModelMapper<JournalAcc>
	{
		/// <summary>
		/// Throws ArgumentNullException when either argument is null, before any column is read.
		/// Otherwise it returns a new JournalAcc for each call, filled by MapColumns.
		/// </summary>
		public JournalAcc Map(MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
		{
			ArgumentNullException.ThrowIfNull(selectResult, nameof(selectResult));
			ArgumentNullException.ThrowIfNull(columnNames, nameof(columnNames));

			var entity = new JournalAcc();

			return MapColumns(entity, selectResult);
		}

		/// <summary>
		/// This is the writing direction, and entity must be non-null. Values are converted one by
		/// one with ConvertToApiValue, including Date, LastChangeDate and DateOfTaxing, which
		/// MapColumns reads back with AsDateTime.
		/// </summary>
		public MonS3APIDataValueList Map(JournalAcc entity)
		{
			ArgumentNullException.ThrowIfNull(entity, nameof(entity));

			var dataList = new MonS3APIDataValueList();

			dataList.AddValue("Cislo", entity.Id.ConvertToApiValue());
			dataList.AddValue("Year", entity.Year.ConvertToApiValue());
			dataList.AddValue("Datum", entity.Date.ConvertToApiValue());
			// The source document is described by three columns: its type in "Zdroj" as a string,
			// its id in "ZRadek" as an int, and its number in "Doklad" as a string.
			dataList.AddValue("Zdroj", entity.SrcDocumentType.ConvertToApiValue());
			dataList.AddValue("ZRadek", entity.SrcDocumentId.ConvertToApiValue());
			dataList.AddValue("Doklad", entity.SrcDocumentNumber.ConvertToApiValue());
			dataList.AddValue("Popis", entity.Description.ConvertToApiValue());
			dataList.AddValue("UcMD", entity.AccountDebits_Fk.ConvertToApiValue());
			dataList.AddValue("UcD", entity.AccountCredits_Fk.ConvertToApiValue());
			dataList.AddValue("Castka", entity.Amount.ConvertToApiValue());
			dataList.AddValue("Stred", entity.Centre_Fk.ConvertToApiValue());
			dataList.AddValue("Zakazka", entity.JobOrder_Fk.ConvertToApiValue());
			dataList.AddValue("Cinnost", entity.Operation_Fk.ConvertToApiValue());
			dataList.AddValue("ParSym", entity.PairingSymbol.ConvertToApiValue());
			dataList.AddValue("ParICO", entity.IdentificationNumber.ConvertToApiValue());
			// IsDeleted and IsFree are bool flags. They go through the same ConvertToApiValue call
			// as every other property and are read back with AsBool.
			dataList.AddValue("Del", entity.IsDeleted.ConvertToApiValue());
			dataList.AddValue("Free", entity.IsFree.ConvertToApiValue());
			dataList.AddValue("Pozn", entity.Note.ConvertToApiValue());
			// The date and time of the last change travel as two separate columns. Only
			// LastChangeTime is read with AsTime; LastChangeDate uses AsDateTime.
			dataList.AddValue("DatPor", entity.LastChangeDate.ConvertToApiValue());
			dataList.AddValue("TimPor", entity.LastChangeTime.ConvertToApiValue());
			dataList.AddValue("Vyst", entity.IssuedUser.ConvertToApiValue());
			dataList.AddValue("CastkaCM", entity.AmountHc.ConvertToApiValue());
			dataList.AddValue("Mena", entity.Currency_Fk.ConvertToApiValue());
			dataList.AddValue("Kurz", entity.ExchangeRate.ConvertToApiValue());
			dataList.AddValue("Mnozstvi", entity.ExchangeRateAmount.ConvertToApiValue());
			dataList.AddValue("AdCislo", entity.Company_Fk.ConvertToApiValue());
			dataList.AddValue("DatPlnDPH", entity.DateOfTaxing.ConvertToApiValue());


			return dataList;
		}

		/// <summary>
		/// Sets every mapped property on the passed instance and returns the same reference.
		/// selectResult is not checked here, so the null check in the public Map is what guards it.
		/// </summary>
		private JournalAcc MapColumns(JournalAcc entity, MonS3APIDataSelectResult selectResult)
		{
			ArgumentNullException.ThrowIfNull(entity, nameof(entity));

			entity.Id = selectResult.GetColByName("Cislo").AsInt;
			entity.Year = selectResult.GetColByName("Year").AsInt;
			entity.Date = selectResult.GetColByName("Datum").AsDateTime;
			entity.SrcDocumentType = selectResult.GetColByName("Zdroj").AsString;
			entity.SrcDocumentId = selectResult.GetColByName("ZRadek").AsInt;
			entity.SrcDocumentNumber = selectResult.GetColByName("Doklad").AsString;
			entity.Description = selectResult.GetColByName("Popis").AsString;
			entity.AccountDebits_Fk = selectResult.GetColByName("UcMD").AsString;
			entity.AccountCredits_Fk = selectResult.GetColByName("UcD").AsString;
			entity.Amount = selectResult.GetColByName("Castka").AsDecimal;
			entity.Centre_Fk = selectResult.GetColByName("Stred").AsString;
			entity.JobOrder_Fk = selectResult.GetColByName("Zakazka").AsString;
			entity.Operation_Fk = selectResult.GetColByName("Cinnost").AsString;
			entity.PairingSymbol = selectResult.GetColByName("ParSym").AsString;
			entity.IdentificationNumber = selectResult.GetColByName("ParICO").AsString;
			entity.IsDeleted = selectResult.GetColByName("Del").AsBool;
			entity.IsFree = selectResult.GetColByName("Free").AsBool;
			entity.Note = selectResult.GetColByName("Pozn").AsString;
			entity.LastChangeDate = selectResult.GetColByName("DatPor").AsDateTime;
			entity.LastChangeTime = selectResult.GetColByName("TimPor").AsTime;
			entity.IssuedUser = selectResult.GetColByName("Vyst").AsString;
			entity.AmountHc = selectResult.GetColByName("CastkaCM").AsDecimal;
			entity.Currency_Fk = selectResult.GetColByName("Mena").AsString;
			entity.ExchangeRate = selectResult.GetColByName("Kurz").AsDecimal;
			// ExchangeRate and both amounts, Amount and AmountHc, are read as decimals, but
			// ExchangeRateAmount is read as an int, so a fractional value in that column cannot be
			// held by the model.
			entity.ExchangeRateAmount = selectResult.GetColByName("Mnozstvi").AsInt;
			entity.Company_Fk = selectResult.GetColByName("AdCislo").AsInt;
			// DateOfTaxing is the last column in both lists. It has no counterpart in the
			// JournalTr mapper.
			entity.DateOfTaxing = selectResult.GetColByName("DatPlnDPH").AsDateTime;

			return entity;
		}
	}
}
