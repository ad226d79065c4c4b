/*
 * Read-only view over an agenda model; most properties pass straight through, while Guid is parsed
 * from text and Ext is derived from Folder.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main;
using Sollaren.S3Api.Data.Models.Main;
using Sollaren.S3Api.Data.ModelWrappers.Bases;
using System.Linq;

namespace Sollaren.S3Api.Data.ModelWrappers.Main
{
	public class Agenda : IdentityWrapper<Models.Main.Agenda>, IAgenda
	{
		public override int Id => OriginalEntity.Id;
		public Guid Guid => Guid.Parse(OriginalEntity.Guid);
		public string? Folder => OriginalEntity.Folder;
		/// <summary>
		/// Takes the text after the last dot, so "abc.def" gives "def". A Folder with no dot comes
		/// back whole, and a null Folder gives null.
		/// </summary>
		public string? Ext => OriginalEntity.Folder?.Split('.').LastOrDefault();
		public string? Name => OriginalEntity.Name;
		public string? DisplayName => OriginalEntity.DisplayName;
		public string? Code => OriginalEntity.Code;
		public string? IdentificationNumber => OriginalEntity.IdentificationNumber;

		private Agenda(Models.Main.Agenda Agenda) : base(Agenda) { }

		public static IAgenda Create(Models.Main.Agenda Agenda)
		{
			return new Agenda(Agenda);
		}
	}
}
