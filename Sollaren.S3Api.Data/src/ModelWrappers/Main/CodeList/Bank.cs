/*
 * Wraps a bank code-list model and passes each field through unchanged, so callers see it only
 * through the bank interface. Instances come only from Create, because the constructor is private.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;
using Sollaren.S3Api.Data.Models.Main.CodeList;
using Sollaren.S3Api.Data.ModelWrappers.Bases;

namespace Sollaren.S3Api.Data.ModelWrappers.Main.CodeList
{
	public class Bank : Wrapper<Models.Main.CodeList.Bank>, IBank
	{
		public string? Name => OriginalEntity.Name;
		public string? ShortCut => OriginalEntity.ShortCut;
		public string? Code => OriginalEntity.Code;
		public string? Swift => OriginalEntity.Swift;
		public string? CountryCode => OriginalEntity.CountryCode;
		public bool IsCsw => OriginalEntity.IsCsw;


		private Bank(Models.Main.CodeList.Bank Bank) : base(Bank)
		{
		}

		public static IBank Create(Models.Main.CodeList.Bank Bank)
		{
			return new Bank(Bank);
		}
	}
}
