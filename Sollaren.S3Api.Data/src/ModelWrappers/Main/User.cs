/*
 * Exposes a user record read-only, passing name, configuration, note, email, password and the
 * Agendas text through unchanged and parsing the stored Guid text.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main;
using Sollaren.S3Api.Data.Models.Main;
using Sollaren.S3Api.Data.ModelWrappers.Bases;

namespace Sollaren.S3Api.Data.ModelWrappers.Main
{
	public class User : IdentityWrapper<Models.Main.User>, IUser
	{

		public override int Id => OriginalEntity.Id;
		public string? Name => OriginalEntity.Name;
		public string? ConfigurationName => OriginalEntity.ConfigurationName;
		public string? Note => OriginalEntity.Note;
		public string? Email => OriginalEntity.Email;
		/// <summary>
		/// The null-forgiving operator only silences the compiler; a null or malformed Guid text
		/// still makes Guid.Parse throw when the property is read.
		/// </summary>
		public Guid Guid => Guid.Parse(OriginalEntity.Guid!);
		public string? Password => OriginalEntity.Password;
		public string? Agendas => OriginalEntity.Agendas;

		private User(Models.Main.User User) : base(User) { }

		public static IUser Create(Models.Main.User User)
		{
			return new User(User);
		}
	}
}
