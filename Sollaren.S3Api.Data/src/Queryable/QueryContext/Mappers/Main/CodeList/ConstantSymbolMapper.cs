/*
 * Maps a constant-symbol code-list row to a ConstantSymbol model and back through three string
 * columns. The select-result overload creates a new model and fills it from the current row. The
 * entity overload builds the value list used for writing.
 */
using MonS3API;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Models.Main.CodeList;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Main.CodeList;

public class ConstantSymbolMapper : IModelMapper<ConstantSymbol>
{
	public ConstantSymbol Map(MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
	{
		if (selectResult == null)
		{
			throw new ArgumentNullException(nameof(selectResult));
		}

		if (columnNames == null)
		{
			throw new ArgumentNullException(nameof(columnNames));
		}

		var entity = new ConstantSymbol();

		return MapColumns(entity, selectResult);
	}

	public MonS3APIDataValueList Map(ConstantSymbol entity)
	{
		if (entity == null)
		{
			throw new ArgumentNullException(nameof(entity));
		}

		var valueList = new MonS3APIDataValueList();

		// The symbol itself is stored in KonSym as the model's Code, and Popis and Pozn carry
		// Description and Note; MapColumns reads the same three names.
		valueList.AddValue("KonSym", entity.Code.ConvertToApiValue());
		valueList.AddValue("Popis", entity.Description.ConvertToApiValue());
		valueList.AddValue("Pozn", entity.Note.ConvertToApiValue());

		return valueList;
	}

	private ConstantSymbol MapColumns(ConstantSymbol entity, MonS3APIDataSelectResult selectResult)
	{
		if (entity == null)
		{
			throw new ArgumentNullException(nameof(entity));
		}

		entity.Code = selectResult.GetColByName("KonSym").AsString;
		entity.Description = selectResult.GetColByName("Popis").AsString;
		entity.Note = selectResult.GetColByName("Pozn").AsString;

		return entity;
	}
}
