/*
 * Wraps a user's named right and turns its single-letter Value into two permission checks.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main;
using Sollaren.S3Api.Data.Models.Main;
using Sollaren.S3Api.Data.ModelWrappers.Bases;
using System.Linq;

namespace Sollaren.S3Api.Data.ModelWrappers.Main
{
	public class Right : IdentityWrapper<Models.Main.Right>, IRight
	{
		/// <summary>
		/// All grants both checks, Read only reading, CreateUpdate reading plus creating and
		/// updating, and Unavailable neither.
		/// </summary>
		private const string All = "A";
		private const string Read = "R";
		private const string CreateUpdate = "U";
		private const string Unavailable = "N";
		public override int Id => OriginalEntity.Id;
		public int UserId => OriginalEntity.UserId;
		public string? Name => OriginalEntity.Name;
		/// <summary>
		/// Value is compared exactly, case included, so "a" or a null Value grants neither CanRead
		/// nor CanCreateUpdate, while "R" gives CanRead only.
		/// </summary>
		private string? Value => OriginalEntity.Value;

		/// <summary>
		/// Uživatel má práva na čtnení
		/// </summary>
		public bool CanRead => new[] { All, Read, CreateUpdate }.Contains(Value);

		/// <summary>
		/// Uživatel má práva na vytváření a update
		/// </summary>
		public bool CanCreateUpdate => new[] { All, CreateUpdate }.Contains(Value);

		private Right(Models.Main.Right Right) : base(Right) { }

		public static IRight Create(Models.Main.Right Right)
		{
			return new Right(Right);
		}
	}
}
