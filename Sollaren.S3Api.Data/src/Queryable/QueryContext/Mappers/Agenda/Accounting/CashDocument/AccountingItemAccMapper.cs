/*
 * Converts one accounting-item row between a MonS3API select result and the AccountingItemAcc
 * model, in both directions. The reading Map creates an empty model and passes it with the select
 * result to MapColumns, which copies sixteen named columns into properties using the typed
 * accessor that matches each property. The writing Map does the reverse and adds one entry per
 * property under the same sixteen column names, so both methods must be edited together when a
 * column is added or renamed. No state is kept between calls.
 */
using Microsoft.Extensions.DependencyInjection;
using MonS3API;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Models.Agenda.Accounting.CashDocument;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Agenda.Accounting.CashDocument
{
	/// <summary>
	/// Holds no fields, so one instance can map any number of rows one after another.
	/// </summary>
	public class AccountingItemAccMapper : IModelMapper<AccountingItemAcc>
	{
		/// <summary>
		/// Both arguments must be non-null. The checks run before any column is read, so a null
		/// selectResult fails here with ArgumentNullException and not inside MapColumns, which does
		/// not check it. Each call returns a new AccountingItemAcc.
		/// </summary>
		public AccountingItemAcc Map(MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
		{
			ArgumentNullException.ThrowIfNull(selectResult, nameof(selectResult));
			ArgumentNullException.ThrowIfNull(columnNames, nameof(columnNames));

			var entity = new AccountingItemAcc();

			return MapColumns(entity, selectResult);
		}

		/// <summary>
		/// Each property goes through ConvertToApiValue and is stored under the column name
		/// MapColumns reads it from. For example, Amount is written to "Castka" and comes back
		/// through AsDecimal.
		/// </summary>
		public MonS3APIDataValueList Map(AccountingItemAcc entity)
		{
			ArgumentNullException.ThrowIfNull(entity, nameof(entity));

			var dataList = new MonS3APIDataValueList();

			dataList.AddValue("Cislo", entity.Id.ConvertToApiValue());
			dataList.AddValue("Popis", entity.Description.ConvertToApiValue());
			dataList.AddValue("UcMD", entity.AccountDebits_Fk.ConvertToApiValue());
			dataList.AddValue("UcD", entity.AccountCredits_Fk.ConvertToApiValue());
			dataList.AddValue("Castka", entity.Amount.ConvertToApiValue());
			dataList.AddValue("Stred", entity.Centre_Fk.ConvertToApiValue());
			dataList.AddValue("Zakazka", entity.JobOrder_Fk.ConvertToApiValue());
			dataList.AddValue("Cinnost", entity.Operation_Fk.ConvertToApiValue());
			dataList.AddValue("ParSym", entity.PairingSymbol.ConvertToApiValue());
			dataList.AddValue("ParICO", entity.IdentificationNumber.ConvertToApiValue());
			dataList.AddValue("Pozn", entity.Note.ConvertToApiValue());
			dataList.AddValue("CisDokladu", entity.CashVoucher_Fk.ConvertToApiValue());
			dataList.AddValue("TypCena", entity.PriceType.ConvertToApiValue());
			dataList.AddValue("SazbaDPH", entity.VatRate.ConvertToApiValue());
			dataList.AddValue("AdCislo", entity.Company_Fk.ConvertToApiValue());
			dataList.AddValue("Year", entity.Year.ConvertToApiValue());


			return dataList;
		}

		/// <summary>
		/// Fills the given instance in place and returns that same reference. It relies on the
		/// caller having already checked selectResult.
		/// </summary>
		private AccountingItemAcc MapColumns(AccountingItemAcc entity, MonS3APIDataSelectResult selectResult)
		{
			ArgumentNullException.ThrowIfNull(entity, nameof(entity));

			entity.Id = selectResult.GetColByName("Cislo").AsInt;
			entity.Description = selectResult.GetColByName("Popis").AsString;
			entity.AccountDebits_Fk = selectResult.GetColByName("UcMD").AsString;
			entity.AccountCredits_Fk = selectResult.GetColByName("UcD").AsString;
			entity.Amount = selectResult.GetColByName("Castka").AsDecimal;
			entity.Centre_Fk = selectResult.GetColByName("Stred").AsString;
			entity.JobOrder_Fk = selectResult.GetColByName("Zakazka").AsString;
			entity.Operation_Fk = selectResult.GetColByName("Cinnost").AsString;
			entity.PairingSymbol = selectResult.GetColByName("ParSym").AsString;
			entity.IdentificationNumber = selectResult.GetColByName("ParICO").AsString;
			entity.Note = selectResult.GetColByName("Pozn").AsString;
			// CashVoucher_Fk and Company_Fk are int keys, while the account, centre, job order and
			// operation keys above are strings.
			entity.CashVoucher_Fk = selectResult.GetColByName("CisDokladu").AsInt;
			// PriceType is a bool, so this column is read with AsBool and written back from the
			// bool by the other Map.
			entity.PriceType = selectResult.GetColByName("TypCena").AsBool;
			entity.VatRate = selectResult.GetColByName("SazbaDPH").AsDecimal;
			entity.Company_Fk = selectResult.GetColByName("AdCislo").AsInt;
			entity.Year = selectResult.GetColByName("Year").AsInt;

			return entity;
		}
	}
}
