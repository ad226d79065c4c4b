/*
 * Converts between the Agenda model and a MonS3 API row. Map with a select result builds a new
 * Agenda from the named columns of the result's current row. Map with an entity builds the value
 * list used to write a row. Both directions use the same seven column names, so a property added
 * on one side must also be added on the other to round-trip.
 */
using MonS3API;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Models.Main;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Main;

using Agenda = Sollaren.S3Api.Data.Models.Main.Agenda;

public class AgendaMapper : IModelMapper<Agenda>
{
	public Agenda Map(MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
	{
		if (selectResult == null)
		{
			throw new ArgumentNullException(nameof(selectResult));
		}

		if (columnNames == null)
		{
			throw new ArgumentNullException(nameof(columnNames));
		}

		var entity = new Agenda();

		return MapColumns(entity, selectResult);
	}

	public MonS3APIDataValueList Map(Agenda entity)
	{
		if (entity == null)
		{
			throw new ArgumentNullException(nameof(entity));
		}

		var valueList = new MonS3APIDataValueList();

		// ID_Agendy is written with the other values, so the value list carries the entity's
		// current Id into the row.
		valueList.AddValue("ID_Agendy", entity.Id.ConvertToApiValue());
		valueList.AddValue("GUID", entity.Guid.ConvertToApiValue());
		valueList.AddValue("Slozka", entity.Folder.ConvertToApiValue());
		valueList.AddValue("Nazev", entity.Name.ConvertToApiValue());
		valueList.AddValue("ZobrNazev", entity.DisplayName.ConvertToApiValue());
		valueList.AddValue("Kod", entity.Code.ConvertToApiValue());
		valueList.AddValue("ICO", entity.IdentificationNumber.ConvertToApiValue());


		return valueList;
	}

	private Agenda MapColumns(Agenda entity, MonS3APIDataSelectResult selectResult)
	{
		if (entity == null)
		{
			throw new ArgumentNullException(nameof(entity));
		}

		// Every read uses the row the select result is positioned on, so the caller must advance
		// it, for example with Next, before calling Map.
		entity.Id = selectResult.GetColByName("ID_Agendy").AsInt;
		entity.Guid = selectResult.GetColByName("GUID").AsString;
		entity.Folder = selectResult.GetColByName("Slozka").AsString;
		entity.Name = selectResult.GetColByName("Nazev").AsString;
		entity.DisplayName = selectResult.GetColByName("ZobrNazev").AsString;
		entity.Code = selectResult.GetColByName("Kod").AsString;
		entity.IdentificationNumber = selectResult.GetColByName("ICO").AsString;

		return entity;
	}
}
