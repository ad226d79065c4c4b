/*
 * Maps an exchange-list row to an ExchangeList model and back using three columns of different
 * types: Banka as text, PorCislo as an int and Datum as a date. Reading creates a new model from
 * the current select-result row, and writing builds the MonS3 value list.
 */
using MonS3API;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Models.Main.CodeList;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Main.CodeList;

public class ExchangeListMapper : IModelMapper<ExchangeList>
{
	public ExchangeList Map(MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
	{
		if (selectResult == null)
		{
			throw new ArgumentNullException(nameof(selectResult));
		}

		if (columnNames == null)
		{
			throw new ArgumentNullException(nameof(columnNames));
		}

		var entity = new ExchangeList();

		return MapColumns(entity, selectResult);
	}

	public MonS3APIDataValueList Map(ExchangeList entity)
	{
		if (entity == null)
		{
			throw new ArgumentNullException(nameof(entity));
		}

		var valueList = new MonS3APIDataValueList();

		// Bank_FK is a string in both directions and is read back with AsString, not as a numeric
		// id.
		valueList.AddValue("Banka", entity.Bank_FK.ConvertToApiValue());
		valueList.AddValue("PorCislo", entity.Sequence.ConvertToApiValue());
		valueList.AddValue("Datum", entity.Date.ConvertToApiValue());

		return valueList;
	}

	private ExchangeList MapColumns(ExchangeList entity, MonS3APIDataSelectResult selectResult)
	{
		if (entity == null)
		{
			throw new ArgumentNullException(nameof(entity));
		}

		entity.Bank_FK = selectResult.GetColByName("Banka").AsString;
		// PorCislo becomes Sequence through AsInt, and Datum becomes Date through AsDateTime.
		entity.Sequence = selectResult.GetColByName("PorCislo").AsInt;
		entity.Date = selectResult.GetColByName("Datum").AsDateTime;

		return entity;
	}
}
