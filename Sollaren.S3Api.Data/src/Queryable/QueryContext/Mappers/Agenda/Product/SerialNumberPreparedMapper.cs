/*
 * Maps SerialNumberPrepared records between MonS3API rows and the model using six fixed column
 * names. Map(row, names) creates an entity and fills it through MapColumns. Map(entity) writes the
 * same six names, Cislo through Poznamka, with values converted by ConvertToApiValue.
 */
using MonS3API;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Agenda.Product;

public class SerialNumberPreparedMapper : IModelMapper<Models.Agenda.Product.SerialNumberPrepared>
{
    public Models.Agenda.Product.SerialNumberPrepared Map(MonS3APIDataSelectResult selectResult,
        IEnumerable<string> columnNames)
    {
        if (selectResult == null)
            throw new ArgumentNullException(nameof(selectResult));
        if (columnNames == null)
            throw new ArgumentNullException(nameof(columnNames));
        var entity = new Models.Agenda.Product.SerialNumberPrepared();
        // MapColumns returns the instance it was given, so reassigning entity keeps the same
        // object.
        entity = MapColumns(entity, selectResult);
        return entity;
    }

    /// <summary>
    /// Throws on a null entity, then adds Id, ArticleId and four string fields under the column
    /// names MapColumns reads, so the same names serve both directions.
    /// </summary>
    public MonS3APIDataValueList Map(Models.Agenda.Product.SerialNumberPrepared entity)
    {
        if (entity == null)
            throw new ArgumentNullException(nameof(entity));

        var properties = new MonS3APIDataValueList();
        properties.AddValue("Cislo", entity.Id.ConvertToApiValue());
        properties.AddValue("CKmK", entity.ArticleId.ConvertToApiValue());
        properties.AddValue("VyrobniCis", entity.SerialNumber.ConvertToApiValue());
        properties.AddValue("CarovyKod", entity.BarCode.ConvertToApiValue());
        properties.AddValue("Zakazka", entity.JobOrder.ConvertToApiValue());
        properties.AddValue("Poznamka", entity.Note.ConvertToApiValue());
        return properties;

    }

    /// <summary>
    /// Sets all six properties on the passed entity, the two integers with AsInt and the four text
    /// fields with AsString, and returns that same object.
    /// </summary>
    private Models.Agenda.Product.SerialNumberPrepared MapColumns(Models.Agenda.Product.SerialNumberPrepared entity,
        MonS3APIDataSelectResult selectResult)
    {
        if (entity == null)
            throw new ArgumentNullException(nameof(entity));
        
        entity.Id = selectResult.GetColByName("Cislo").AsInt;
        entity.ArticleId = selectResult.GetColByName("CKmK").AsInt;
        entity.SerialNumber = selectResult.GetColByName("VyrobniCis").AsString;
        entity.BarCode = selectResult.GetColByName("CarovyKod").AsString;
        entity.JobOrder = selectResult.GetColByName("Zakazka").AsString;
        entity.Note = selectResult.GetColByName("Poznamka").AsString;
        return entity;
    }
}
