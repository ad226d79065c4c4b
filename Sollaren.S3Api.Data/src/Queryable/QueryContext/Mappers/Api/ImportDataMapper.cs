/*
 * Converts between ImportData objects and MonS3 API records of eighteen columns. Map with a select
 * result creates a blank ImportData and hands it to MapColumns, which reads each column by name.
 * Map with an entity writes the same columns into a new MonS3APIDataValueList through
 * ConvertToApiValue. Three columns hold GUIDs as text and are parsed on read, so a malformed value
 * in any of them makes the whole read fail rather than return a partly filled entity. Property and
 * column names differ in places: Note is stored as Memo and Type as ImportType.
 */
using MonS3API;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Models.Api;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Api
{
    public class ImportDataMapper : IModelMapper<ImportData>
    {
        /// <summary>
        /// Throws ArgumentNullException for a null selectResult or columnNames, checked in that
        /// order, so a call with both null reports selectResult.
        /// </summary>
        public ImportData Map(MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
        {
            if (selectResult == null)
                throw new ArgumentNullException(nameof(selectResult));

            if (columnNames == null)
                throw new ArgumentNullException(nameof(columnNames));

            var entity = new ImportData();

            return MapColumns(entity, selectResult);
        }

        /// <summary>
        /// Throws ArgumentNullException for a null entity; otherwise returns a new list with one
        /// value for each of the eighteen columns that MapColumns reads.
        /// </summary>
        public MonS3APIDataValueList Map(ImportData entity)
        {
            if (entity == null)
                throw new ArgumentNullException(nameof(entity));

            var dataValueList = new MonS3APIDataValueList();

            dataValueList.AddValue("ID_ImportData", entity.Id.ConvertToApiValue());
            dataValueList.AddValue("GUID", entity.Guid.ConvertToApiValue());
            dataValueList.AddValue("FL_Agenda", entity.Agenda_Fk.ConvertToApiValue());
            dataValueList.AddValue("FL_XMLSezEI", entity.DefinitionXMLTransfer_Fk.ConvertToApiValue());
            dataValueList.AddValue("FL_PrisUziv", entity.User_Fk.ConvertToApiValue());
            dataValueList.AddValue("ImportType", entity.Type.ConvertToApiValue());
            dataValueList.AddValue("Description", entity.Description.ConvertToApiValue());
            dataValueList.AddValue("DataContent", entity.DataContent.ConvertToApiValue());
            dataValueList.AddValue("State", entity.State.ConvertToApiValue());
            dataValueList.AddValue("StateImport", entity.StateImport.ConvertToApiValue());
            dataValueList.AddValue("StateS3Api", entity.StateS3Api.ConvertToApiValue());
            dataValueList.AddValue("StateInfo", entity.StateInfo.ConvertToApiValue());
            dataValueList.AddValue("DateTimeCreate", entity.DateTimeCreate.ConvertToApiValue());
            dataValueList.AddValue("DateTimeDone", entity.DateTimeDone.ConvertToApiValue());
            dataValueList.AddValue("ReportXml", entity.ReportXml.ConvertToApiValue());
            dataValueList.AddValue("ReportHtml", entity.ReportHtml.ConvertToApiValue());
            dataValueList.AddValue("Memo", entity.Note.ConvertToApiValue());
            dataValueList.AddValue("YearNo", entity.YearNo.ConvertToApiValue());

            return dataValueList;
        }

        private ImportData MapColumns(ImportData entity, MonS3APIDataSelectResult selectResult)
        {
            if (entity == null)
                throw new ArgumentNullException(nameof(entity));

            entity.Id = selectResult.GetColByName("ID_ImportData").AsInt;
            // Guid.Parse throws ArgumentNullException on a null string and FormatException on text
            // that is not a GUID; the exception leaves Map without a result, and the partly filled
            // ImportData is dropped.
            entity.Guid = Guid.Parse(selectResult.GetColByName("GUID").AsString);
            // FL_Agenda and FL_PrisUziv go through the same parse, so all three GUID columns must
            // hold valid GUID text for the row to map.
            entity.Agenda_Fk = Guid.Parse(selectResult.GetColByName("FL_Agenda").AsString);
            entity.DefinitionXMLTransfer_Fk = selectResult.GetColByName("FL_XMLSezEI").AsInt;
            entity.User_Fk = Guid.Parse(selectResult.GetColByName("FL_PrisUziv").AsString);
            entity.Type = selectResult.GetColByName("ImportType").AsInt;
            entity.Description = selectResult.GetColByName("Description").AsString;
            // DataContent, ReportXml and ReportHtml are read with AsData rather than AsString,
            // while StateInfo and Memo are plain strings.
            entity.DataContent = selectResult.GetColByName("DataContent").AsData;
            entity.State = selectResult.GetColByName("State").AsInt;
            entity.StateImport = selectResult.GetColByName("StateImport").AsInt;
            entity.StateS3Api = selectResult.GetColByName("StateS3Api").AsInt;
            entity.StateInfo = selectResult.GetColByName("StateInfo").AsString;
            // Both timestamps are read with AsDateTime and written back under the same column
            // names.
            entity.DateTimeCreate = selectResult.GetColByName("DateTimeCreate").AsDateTime;
            entity.DateTimeDone = selectResult.GetColByName("DateTimeDone").AsDateTime;
            entity.ReportXml = selectResult.GetColByName("ReportXml").AsData;
            entity.ReportHtml = selectResult.GetColByName("ReportHtml").AsData;
            entity.Note = selectResult.GetColByName("Memo").AsString;
            entity.YearNo = selectResult.GetColByName("YearNo").AsInt;

            return entity;
        }
    }
}
