/*
 * Maps the user-field record of an issued invoice to and from MonS3API data. It reads a select
 * result into an IssuedInvoiceUserField and writes an entity into a MonS3APIDataValueList. The
 * reading Map checks its arguments, creates the entity and lets MapColumns fill it, while the
 * writing Map adds one value per property. Both directions use the same 13 column names.
 */
using MonS3API;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Models.Agenda.Invoicing;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Agenda.Invoicing;

public class IssuedInvoiceUserFieldMapper : IModelMapper<IssuedInvoiceUserField>
{
	public IssuedInvoiceUserField Map(MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
	{
		if (selectResult == null) throw new ArgumentNullException(nameof(selectResult));
		if (columnNames == null) throw new ArgumentNullException(nameof(columnNames));

		var entity = new IssuedInvoiceUserField();

		// selectResult was checked above, and MapColumns relies on that check.
		return MapColumns(entity, selectResult);
	}

	public MonS3APIDataValueList Map(IssuedInvoiceUserField entity)
	{
		if (entity == null) throw new ArgumentNullException(nameof(entity));

		var entityData = new MonS3APIDataValueList();
		
		// Id is keyed by ID_VFaktu2, while the link to the invoice goes last under FL_Cislo.
		entityData.AddValue("ID_VFaktu2", entity.Id.ConvertToApiValue());
		entityData.AddValue("Year", entity.Year.ConvertToApiValue());
		// The numbered columns pair by index: Pole1 to Pole5 hold Value1 to Value5, and GPole1 to
		// GPole5 hold GValue1 to GValue5. For example, Pole3 carries Value3.
		entityData.AddValue("Pole1", entity.Value1.ConvertToApiValue());
		entityData.AddValue("Pole2", entity.Value2.ConvertToApiValue());
		entityData.AddValue("Pole3", entity.Value3.ConvertToApiValue());
		entityData.AddValue("Pole4", entity.Value4.ConvertToApiValue());
		entityData.AddValue("Pole5", entity.Value5.ConvertToApiValue());
		entityData.AddValue("GPole1", entity.GValue1.ConvertToApiValue());
		entityData.AddValue("GPole2", entity.GValue2.ConvertToApiValue());
		entityData.AddValue("GPole3", entity.GValue3.ConvertToApiValue());
		entityData.AddValue("GPole4", entity.GValue4.ConvertToApiValue());
		entityData.AddValue("GPole5", entity.GValue5.ConvertToApiValue());
		entityData.AddValue("FL_Cislo", entity.IssuedInvoice_FK.ConvertToApiValue());
		
		return entityData;
	}

	private IssuedInvoiceUserField MapColumns(IssuedInvoiceUserField entity, MonS3APIDataSelectResult selectResult)
	{
		if (entity == null) throw new ArgumentNullException(nameof(entity));
		
		entity.Id = selectResult.GetColByName("ID_VFaktu2").AsInt;
		entity.Year = selectResult.GetColByName("Year").AsInt;
		// All ten numbered fields are read as strings, matching how Map(entity) writes them.
		entity.Value1 = selectResult.GetColByName("Pole1").AsString;
		entity.Value2 = selectResult.GetColByName("Pole2").AsString;
		entity.Value3 = selectResult.GetColByName("Pole3").AsString;
		entity.Value4 = selectResult.GetColByName("Pole4").AsString;
		entity.Value5 = selectResult.GetColByName("Pole5").AsString;
		entity.GValue1 = selectResult.GetColByName("GPole1").AsString;
		entity.GValue2 = selectResult.GetColByName("GPole2").AsString;
		entity.GValue3 = selectResult.GetColByName("GPole3").AsString;
		entity.GValue4 = selectResult.GetColByName("GPole4").AsString;
		entity.GValue5 = selectResult.GetColByName("GPole5").AsString;
		// FL_Cislo is read as an int into IssuedInvoice_FK.
		entity.IssuedInvoice_FK = selectResult.GetColByName("FL_Cislo").AsInt;
		
		return entity;
	}
}
