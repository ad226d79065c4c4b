/*
 * Maps a country code-list row to a Country model and back over seven columns, three of them
 * booleans. Reading fills a new Country from the select result's current row. Writing converts
 * each property with ConvertToApiValue into a MonS3 value list. The column list must stay
 * identical in both methods.
 */
using MonS3API;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Models.Main.CodeList;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Main.CodeList;

public class CountryMapper : IModelMapper<Country>
{
	public Country Map(MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
	{
		if (selectResult == null)
		{
			throw new ArgumentNullException(nameof(selectResult));
		}

		if (columnNames == null)
		{
			throw new ArgumentNullException(nameof(columnNames));
		}

		var entity = new Country();

		return MapColumns(entity, selectResult);
	}

	public MonS3APIDataValueList Map(Country entity)
	{
		if (entity == null)
		{
			throw new ArgumentNullException(nameof(entity));
		}

		var valueList = new MonS3APIDataValueList();

		// Popis feeds Name and Popis2 feeds NameCzech; swapping them in only one direction would
		// exchange the two names after a round trip.
		valueList.AddValue("Popis", entity.Name.ConvertToApiValue());
		valueList.AddValue("Popis2", entity.NameCzech.ConvertToApiValue());
		valueList.AddValue("Kod", entity.Code.ConvertToApiValue());
		valueList.AddValue("EU", entity.IsEuMember.ConvertToApiValue());
		valueList.AddValue("KodDIC", entity.CodeVat.ConvertToApiValue());
		valueList.AddValue("SEPA", entity.Sepa.ConvertToApiValue());
		valueList.AddValue("CSW", entity.IsCsw.ConvertToApiValue());

		return valueList;
	}

	private Country MapColumns(Country entity, MonS3APIDataSelectResult selectResult)
	{
		if (entity == null)
		{
			throw new ArgumentNullException(nameof(entity));
		}

		entity.Name = selectResult.GetColByName("Popis").AsString;
		entity.NameCzech = selectResult.GetColByName("Popis2").AsString;
		entity.Code = selectResult.GetColByName("Kod").AsString;
		// EU, SEPA and CSW are read with AsBool, matching the bool properties written by the other
		// Map.
		entity.IsEuMember = selectResult.GetColByName("EU").AsBool;
		entity.CodeVat = selectResult.GetColByName("KodDIC").AsString;
		entity.Sepa = selectResult.GetColByName("SEPA").AsBool;
		entity.IsCsw = selectResult.GetColByName("CSW").AsBool;

		return entity;
	}
}
