/*
 * Wraps one exchange rate row, exposing its amount and its purchase, sale and average values as
 * stored, and mapping Date to DateOnly. The related currency model, when present, is wrapped once
 * in the constructor with the agenda code-list Currency wrapper. Currency therefore stays fixed
 * for the life of the instance.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;
using Sollaren.S3Api.Data.Models.Main.CodeList;
using Sollaren.S3Api.Data.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.ModelWrappers.Bases;

namespace Sollaren.S3Api.Data.ModelWrappers.Main.CodeList
{
	public class ExchangeRate : Wrapper<Models.Main.CodeList.ExchangeRate>, IExchangeRate
	{
		public string? Country => OriginalEntity.Country;
		public int ExchangeRateAmount => OriginalEntity.ExchangeRateAmount;
		public decimal ForeignExchangeAverage => OriginalEntity.ForeignExchangeAverage;
		public decimal ForeignExchangePurchase => OriginalEntity.ForeignExchangePurchase;
		public decimal ForeignExchangeSale => OriginalEntity.ForeignExchangeSale;
		public decimal CurrencyPurchase => OriginalEntity.CurrencyPurchase;
		public decimal CurrencySale => OriginalEntity.CurrencySale;
		/// <summary>
		/// Unlike the nullable mapping, a default DateTime here gives DateOnly.MinValue rather than
		/// null.
		/// </summary>
		public DateOnly Date => MapDateOnly(OriginalEntity.Date);
		public string? Bank_FK => OriginalEntity.Bank_FK;
		public string? Currency_FK => OriginalEntity.Currency_FK;


		public ICurrency? Currency { get; }

		private ExchangeRate(Models.Main.CodeList.ExchangeRate ExchangeRate) : base(ExchangeRate)
		{
			// A null model currency leaves Currency null instead of wrapping null.
			Currency = OriginalEntity.Currency != null
				? Sollaren.S3Api.Data.ModelWrappers.Agenda.CodeList.Currency.Create(OriginalEntity.Currency)
				: null;
		}

		public static IExchangeRate Create(Models.Main.CodeList.ExchangeRate ExchangeRate)
		{
			return new ExchangeRate(ExchangeRate);
		}
	}
}
