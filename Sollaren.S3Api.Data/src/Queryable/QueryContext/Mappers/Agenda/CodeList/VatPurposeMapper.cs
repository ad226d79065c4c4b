/*
 * Converts VAT-purpose records between MonS3API rows and the VatPurpose model. Map(selectResult,
 * columnNames) validates its arguments and has MapColumns fill a new model. Map(entity) writes the
 * same four columns in the same order. Unlike the other mappers, this one has no numeric id
 * column: the record is a text shortcut, a description, a decimal coefficient and a note.
 */
using MonS3API;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Models.Agenda.CodeList;


namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Agenda.CodeList;
public class VatPurposeMapper : IModelMapper<VatPurpose>
{
    /// <summary>
    /// Throws ArgumentNullException if either argument is null. Otherwise it returns a new, filled
    /// model.
    /// </summary>
    public VatPurpose Map(MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
    {
        if (selectResult is null)
        {
            throw new ArgumentNullException(nameof(selectResult));
        }
        if (columnNames is null)
        {
            throw new ArgumentNullException(nameof(columnNames));
        }


        var vatPurpose = new VatPurpose();
        return MapColumns(vatPurpose, selectResult);
    }
    
    /// <summary>
    /// A null entity throws ArgumentNullException. All four properties are converted with
    /// ConvertToApiValue.
    /// </summary>
    public MonS3APIDataValueList Map(VatPurpose entity)
    {
        if (entity is null)
        {
            throw new ArgumentNullException(nameof(entity));
        }

        var vatPurpose = new MonS3APIDataValueList();

        vatPurpose.AddValue("Zkrat", entity.ShortCut.ConvertToApiValue());
        vatPurpose.AddValue("Popis", entity.Description.ConvertToApiValue());
        vatPurpose.AddValue("Koef", entity.Coefficient.ConvertToApiValue());
        vatPurpose.AddValue("Pozn", entity.Note.ConvertToApiValue());

        return vatPurpose;
    }

     /// <summary>
     /// Fills the given entity in place and returns it. Koef is read as a decimal, and the other
     /// three columns as strings.
     /// </summary>
     private VatPurpose MapColumns(VatPurpose entity, MonS3APIDataSelectResult selectResult)
    {
        if (entity is null)
        {
            throw new ArgumentNullException(nameof(entity));
        }

        entity.ShortCut = selectResult.GetColByName("Zkrat").AsString;
        entity.Description = selectResult.GetColByName("Popis").AsString;
        entity.Coefficient = selectResult.GetColByName("Koef").AsDecimal;
        entity.Note = selectResult.GetColByName("Pozn").AsString;
        
        return entity;
    }
}
