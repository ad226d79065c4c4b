/*
 * Maps document-link records between MonS3API rows and the RelatedDocument model.
 * Map(selectResult, columnNames) checks its arguments and passes a new model to MapColumns to
 * fill. Map(entity) writes the same fourteen columns back into a MonS3APIDataValueList, in the
 * same order. Each link holds a source side and a destination side that mirror each other: year,
 * type, id, item type and item id. It also holds a link type, a sub-type and a decimal amount.
 */
using MonS3API;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Models.Agenda.Base;


namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Agenda.Base;
public class RelatedDocumentMapper : IModelMapper<RelatedDocument>
{
    /// <summary>
    /// Throws ArgumentNullException if selectResult or columnNames is null. Otherwise it returns a
    /// new model filled by MapColumns.
    /// </summary>
    public RelatedDocument Map(MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
    {
        if (selectResult is null)
        {
            throw new ArgumentNullException(nameof(selectResult));
        }
        if (columnNames is null)
        {
            throw new ArgumentNullException(nameof(columnNames));
        }


        var relatedDocument = new RelatedDocument();
        return MapColumns(relatedDocument, selectResult);
    }
    
    /// <summary>
    /// A null entity throws ArgumentNullException. Each of the fourteen properties is converted
    /// with ConvertToApiValue and added under its column name.
    /// </summary>
    public MonS3APIDataValueList Map(RelatedDocument entity)
    {
        if (entity is null)
        {
            throw new ArgumentNullException(nameof(entity));
        }

        var relatedDocument = new MonS3APIDataValueList();

        relatedDocument.AddValue("ID", entity.Id.ConvertToApiValue());
        relatedDocument.AddValue("RelType", entity.RelType.ConvertToApiValue());
        relatedDocument.AddValue("SubRelType", entity.SubRelType.ConvertToApiValue());
        // The source side is written in the order year, type, id, item type, item id. The
        // destination side that follows uses the same order, so a field added to one side belongs
        // in the matching place on the other.
        relatedDocument.AddValue("SrcYear", entity.SrcDocumentYear.ConvertToApiValue());
        relatedDocument.AddValue("SrcType", entity.SrcDocumentType.ConvertToApiValue());
        relatedDocument.AddValue("SrcID", entity.SrcDocumentId.ConvertToApiValue());
        relatedDocument.AddValue("SrcItemTyp", entity.SrcDocumentItemType.ConvertToApiValue());
        relatedDocument.AddValue("SrcItemID", entity.SrcDocumentItemId.ConvertToApiValue());
        relatedDocument.AddValue("DstYear", entity.DstDocumentYear.ConvertToApiValue());
        relatedDocument.AddValue("DstType", entity.DstDocumentType.ConvertToApiValue());
        relatedDocument.AddValue("DstID", entity.DstDocumentId.ConvertToApiValue());
        relatedDocument.AddValue("DstItemTyp", entity.DstDocumentItemType.ConvertToApiValue());
        relatedDocument.AddValue("DstItemID", entity.DstDocumentItemId.ConvertToApiValue());
        // The link amount is the only decimal column; MapColumns reads it back with AsDecimal.
        relatedDocument.AddValue("MJVazba", entity.RelAmount.ConvertToApiValue());

        return relatedDocument;
    }

     /// <summary>
     /// Fills the given entity in place and returns the same instance. Years and types are read as
     /// strings, and ids as ints, on both the source and destination sides.
     /// </summary>
     private RelatedDocument MapColumns(RelatedDocument entity, MonS3APIDataSelectResult selectResult)
    {
        if (entity is null)
        {
            throw new ArgumentNullException(nameof(entity));
        }

        entity.Id = selectResult.GetColByName("ID").AsInt;
        entity.RelType = selectResult.GetColByName("RelType").AsString;
        entity.SubRelType = selectResult.GetColByName("SubRelType").AsString;
        // SrcYear is read as a string, not an int. The same holds for DstYear below.
        entity.SrcDocumentYear = selectResult.GetColByName("SrcYear").AsString;
        entity.SrcDocumentType = selectResult.GetColByName("SrcType").AsString;
        entity.SrcDocumentId = selectResult.GetColByName("SrcID").AsInt;
        entity.SrcDocumentItemType = selectResult.GetColByName("SrcItemTyp").AsString;
        entity.SrcDocumentItemId = selectResult.GetColByName("SrcItemID").AsInt;
        entity.DstDocumentYear = selectResult.GetColByName("DstYear").AsString;
        entity.DstDocumentType = selectResult.GetColByName("DstType").AsString;
        entity.DstDocumentId = selectResult.GetColByName("DstID").AsInt;
        entity.DstDocumentItemType = selectResult.GetColByName("DstItemTyp").AsString;
        entity.DstDocumentItemId = selectResult.GetColByName("DstItemID").AsInt;
        entity.RelAmount = selectResult.GetColByName("MJVazba").AsDecimal;
        
        return entity;
    }
}
