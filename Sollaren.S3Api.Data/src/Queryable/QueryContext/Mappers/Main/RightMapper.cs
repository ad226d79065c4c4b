/*
 * Maps a right row to a Right model and back over four columns. ID_PrisPol and FL_Pristup are ints
 * that become Id and UserId, and Polozka and Hodnota are text that becomes Name and Value. Reading
 * fills a new Right from the current select-result row, and writing builds a MonS3 value list with
 * the same columns.
 */
using MonS3API;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Models.Main;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Main;

public class RightMapper : IModelMapper<Right>
{
	public Right Map(MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
	{
		if (selectResult == null)
		{
			throw new ArgumentNullException(nameof(selectResult));
		}

		if (columnNames == null)
		{
			throw new ArgumentNullException(nameof(columnNames));
		}

		var entity = new Right();

		return MapColumns(entity, selectResult);
	}

	public MonS3APIDataValueList Map(Right entity)
	{
		if (entity == null)
		{
			throw new ArgumentNullException(nameof(entity));
		}

		var valueList = new MonS3APIDataValueList();

		valueList.AddValue("ID_PrisPol", entity.Id.ConvertToApiValue());
		valueList.AddValue("FL_Pristup", entity.UserId.ConvertToApiValue());
		valueList.AddValue("Polozka", entity.Name.ConvertToApiValue());
		// Value stays a string in both directions, and no parsing of Hodnota happens here.
		valueList.AddValue("Hodnota", entity.Value.ConvertToApiValue());


		return valueList;
	}

	private Right MapColumns(Right entity, MonS3APIDataSelectResult selectResult)
	{
		if (entity == null)
		{
			throw new ArgumentNullException(nameof(entity));
		}

		// ID_PrisPol and FL_Pristup are the only columns read with AsInt.
		entity.Id = selectResult.GetColByName("ID_PrisPol").AsInt;
		entity.UserId = selectResult.GetColByName("FL_Pristup").AsInt;
		entity.Name = selectResult.GetColByName("Polozka").AsString;
		entity.Value = selectResult.GetColByName("Hodnota").AsString;

		return entity;
	}
}
