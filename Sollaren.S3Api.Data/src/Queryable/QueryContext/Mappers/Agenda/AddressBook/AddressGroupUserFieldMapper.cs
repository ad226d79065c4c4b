/*
 * Converts rows of user-defined address-group fields to and from the AddressGroupUserField model.
 * Map(selectResult, columnNames) validates its arguments and lets MapColumns fill a new model.
 * Map(entity) writes the same seven columns, in the same order, into a MonS3APIDataValueList. The
 * row holds five free-text values (Pole1 to Pole5) and an int link, FL_Cislo, which maps to
 * AddressGroup_FK.
 */
using MonS3API;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Models.Agenda.AddressBook;


namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Agenda.AddressBook;
public class AddressGroupUserFieldMapper : IModelMapper<AddressGroupUserField>
{
    /// <summary>
    /// A null selectResult or a null columnNames throws ArgumentNullException. Otherwise a new
    /// model is returned on every call.
    /// </summary>
    public AddressGroupUserField Map(MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
    {
        if (selectResult is null)
        {
            throw new ArgumentNullException(nameof(selectResult));
        }
        if (columnNames is null)
        {
            throw new ArgumentNullException(nameof(columnNames));
        }


        var addressGroupUserField = new AddressGroupUserField();
        return MapColumns(addressGroupUserField, selectResult);
    }
    
    /// <summary>
    /// A null entity throws ArgumentNullException. Every property is added after going through
    /// ConvertToApiValue.
    /// </summary>
    public MonS3APIDataValueList Map(AddressGroupUserField entity)
    {
        if (entity is null)
        {
            throw new ArgumentNullException(nameof(entity));
        }

        var addressGroupUserField = new MonS3APIDataValueList();

        addressGroupUserField.AddValue("ID_AdSkup2", entity.Id.ConvertToApiValue());
        addressGroupUserField.AddValue("Pole1", entity.Value1.ConvertToApiValue());
        addressGroupUserField.AddValue("Pole2", entity.Value2.ConvertToApiValue());
        addressGroupUserField.AddValue("Pole3", entity.Value3.ConvertToApiValue());
        addressGroupUserField.AddValue("Pole4", entity.Value4.ConvertToApiValue());
        addressGroupUserField.AddValue("Pole5", entity.Value5.ConvertToApiValue());
        // The link back to the owning group is written under FL_Cislo, and MapColumns reads it
        // from there as an int.
        addressGroupUserField.AddValue("FL_Cislo", entity.AddressGroup_FK.ConvertToApiValue());

        return addressGroupUserField;
    }

     /// <summary>
     /// Fills the passed entity in place and returns it. The five Pole columns are read as strings,
     /// and the id and group link as ints.
     /// </summary>
     private AddressGroupUserField MapColumns(AddressGroupUserField entity, MonS3APIDataSelectResult selectResult)
    {
        if (entity is null)
        {
            throw new ArgumentNullException(nameof(entity));
        }

        entity.Id = selectResult.GetColByName("ID_AdSkup2").AsInt;
        entity.Value1 = selectResult.GetColByName("Pole1").AsString;
        entity.Value2 = selectResult.GetColByName("Pole2").AsString;
        entity.Value3 = selectResult.GetColByName("Pole3").AsString;
        entity.Value4 = selectResult.GetColByName("Pole4").AsString;
        entity.Value5 = selectResult.GetColByName("Pole5").AsString;
        entity.AddressGroup_FK = selectResult.GetColByName("FL_Cislo").AsInt;
        
        return entity;
    }
}
