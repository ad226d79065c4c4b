/*
 * Maps a bank code-list row to a Bank model and back over six named columns. Reading creates a new
 * Bank and fills it from the current row of the select result. Writing turns the same six
 * properties into a MonS3 value list. No id column is read or written, and the column names must
 * match in both methods.
 */
using MonS3API;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Models.Main.CodeList;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Main.CodeList;

public class BankMapper : IModelMapper<Bank>
{
	public Bank Map(MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
	{
		if (selectResult == null)
		{
			throw new ArgumentNullException(nameof(selectResult));
		}

		if (columnNames == null)
		{
			throw new ArgumentNullException(nameof(columnNames));
		}

		var entity = new Bank();

		return MapColumns(entity, selectResult);
	}

	public MonS3APIDataValueList Map(Bank entity)
	{
		if (entity == null)
		{
			throw new ArgumentNullException(nameof(entity));
		}

		var valueList = new MonS3APIDataValueList();

		valueList.AddValue("Nazev", entity.Name.ConvertToApiValue());
		valueList.AddValue("Zkrat", entity.ShortCut.ConvertToApiValue());
		valueList.AddValue("Kod", entity.Code.ConvertToApiValue());
		valueList.AddValue("SWIFT", entity.Swift.ConvertToApiValue());
		valueList.AddValue("KodStatu", entity.CountryCode.ConvertToApiValue());
		// CSW is the only boolean column here; MapColumns reads it back with AsBool, while the
		// other five columns are read with AsString.
		valueList.AddValue("CSW", entity.IsCsw.ConvertToApiValue());

		return valueList;
	}

	private Bank MapColumns(Bank entity, MonS3APIDataSelectResult selectResult)
	{
		if (entity == null)
		{
			throw new ArgumentNullException(nameof(entity));
		}

		entity.Name = selectResult.GetColByName("Nazev").AsString;
		entity.ShortCut = selectResult.GetColByName("Zkrat").AsString;
		entity.Code = selectResult.GetColByName("Kod").AsString;
		entity.Swift = selectResult.GetColByName("SWIFT").AsString;
		entity.CountryCode = selectResult.GetColByName("KodStatu").AsString;
		entity.IsCsw = selectResult.GetColByName("CSW").AsBool;

		return entity;
	}
}
