/*
 * Wraps an exchange list header, passing Sequence and Bank_FK through and turning its Date into a
 * DateOnly.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;
using Sollaren.S3Api.Data.Models.Main.CodeList;
using Sollaren.S3Api.Data.ModelWrappers.Bases;

namespace Sollaren.S3Api.Data.ModelWrappers.Main.CodeList
{
	public class ExchangeList : Wrapper<Models.Main.CodeList.ExchangeList>, IExchangeList
	{
		public int Sequence => OriginalEntity.Sequence;
		/// <summary>
		/// MapNullableDateOnly makes an unset date read as null instead of a DateOnly built from
		/// DateTime.MinValue.
		/// </summary>
		public DateOnly? Date => MapNullableDateOnly(OriginalEntity.Date);
		public string? Bank_FK => OriginalEntity.Bank_FK;
		public IBank? Bank { get; }
		public IEnumerable<IExchangeRate>? ExchangeRates { get; }

		private ExchangeList(Sollaren.S3Api.Data.Models.Main.CodeList.ExchangeList exchangeList) : base(exchangeList)
		{
		}

		public static IExchangeList Create(Sollaren.S3Api.Data.Models.Main.CodeList.ExchangeList exchangeList)
		{
			return new ExchangeList(exchangeList);
		}
	}
}
