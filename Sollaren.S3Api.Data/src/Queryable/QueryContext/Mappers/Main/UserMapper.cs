/*
 * Maps a user row to a User model and back over eight columns: the int ID_Pristup and seven
 * strings, including Password and AgList. Reading creates a new User and fills it from the current
 * select-result row. Writing collects the same eight properties into a MonS3 value list. The
 * column names must match in both methods for a round trip.
 */
using MonS3API;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Models.Main;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Main;

public class UserMapper : IModelMapper<User>
{
	public User Map(MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
	{
		if (selectResult == null)
		{
			throw new ArgumentNullException(nameof(selectResult));
		}

		if (columnNames == null)
		{
			throw new ArgumentNullException(nameof(columnNames));
		}

		var entity = new User();

		return MapColumns(entity, selectResult);
	}

	public MonS3APIDataValueList Map(User entity)
	{
		if (entity == null)
		{
			throw new ArgumentNullException(nameof(entity));
		}

		var valueList = new MonS3APIDataValueList();

		valueList.AddValue("ID_Pristup", entity.Id.ConvertToApiValue());
		valueList.AddValue("Jmeno", entity.Name.ConvertToApiValue());
		valueList.AddValue("KonfigName", entity.ConfigurationName.ConvertToApiValue());
		valueList.AddValue("Poznamka", entity.Note.ConvertToApiValue());
		valueList.AddValue("EMail", entity.Email.ConvertToApiValue());
		valueList.AddValue("GUID", entity.Guid.ConvertToApiValue());
		valueList.AddValue("Password", entity.Password.ConvertToApiValue());
		// Agendas holds the whole AgList column as a single string and is not split into
		// individual agendas here.
		valueList.AddValue("AgList", entity.Agendas.ConvertToApiValue());


		return valueList;
	}

	private User MapColumns(User entity, MonS3APIDataSelectResult selectResult)
	{
		if (entity == null)
		{
			throw new ArgumentNullException(nameof(entity));
		}

		// ID_Pristup is the only column read with AsInt; every other property, including Password,
		// is read with AsString.
		entity.Id = selectResult.GetColByName("ID_Pristup").AsInt;
		entity.Name = selectResult.GetColByName("Jmeno").AsString;
		entity.ConfigurationName = selectResult.GetColByName("KonfigName").AsString;
		entity.Note = selectResult.GetColByName("Poznamka").AsString;
		entity.Email = selectResult.GetColByName("EMail").AsString;
		entity.Guid = selectResult.GetColByName("GUID").AsString;
		entity.Password = selectResult.GetColByName("Password").AsString;
		entity.Agendas = selectResult.GetColByName("AgList").AsString;

		return entity;
	}
}
