/*
 * Maps a combined-nomenclature code-list row to a CombinedNomenclature model and back, using four
 * text columns in both directions. Reading builds a new model from the select result's current
 * row, and writing gathers the four properties into a MonS3 value list.
 */
using MonS3API;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Models.Main.CodeList;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Main.CodeList;

public class CombinedNomenclatureMapper : IModelMapper<CombinedNomenclature>
{
	public CombinedNomenclature Map(MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
	{
		if (selectResult == null)
		{
			throw new ArgumentNullException(nameof(selectResult));
		}

		if (columnNames == null)
		{
			throw new ArgumentNullException(nameof(columnNames));
		}

		var entity = new CombinedNomenclature();

		return MapColumns(entity, selectResult);
	}

	public MonS3APIDataValueList Map(CombinedNomenclature entity)
	{
		if (entity == null)
		{
			throw new ArgumentNullException(nameof(entity));
		}

		var valueList = new MonS3APIDataValueList();

		// The model's Code is stored under KodKN, not Kod as in the bank mapper, so a rename here
		// must match the table and the read in MapColumns.
		valueList.AddValue("KodKN", entity.Code.ConvertToApiValue());
		valueList.AddValue("Nazev", entity.Name.ConvertToApiValue());
		valueList.AddValue("Mj", entity.MeasureUnit.ConvertToApiValue());
		valueList.AddValue("Druh", entity.Type.ConvertToApiValue());

		return valueList;
	}

	private CombinedNomenclature MapColumns(CombinedNomenclature entity, MonS3APIDataSelectResult selectResult)
	{
		if (entity == null)
		{
			throw new ArgumentNullException(nameof(entity));
		}

		// Each column is read with AsString, so all four properties come back as strings.
		entity.Code = selectResult.GetColByName("KodKN").AsString;
		entity.Name = selectResult.GetColByName("Nazev").AsString;
		entity.MeasureUnit = selectResult.GetColByName("Mj").AsString;
		entity.Type = selectResult.GetColByName("Druh").AsString;

		return entity;
	}
}
