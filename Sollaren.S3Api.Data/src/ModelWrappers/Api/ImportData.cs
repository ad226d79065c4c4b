/*
 * Wraps a stored import record, passing most columns through and mapping four integer code columns
 * to enums. The mapping runs in private Parse methods on every property read, with no caching. An
 * out-of-range stored code therefore throws MapEnumValueException when the property is accessed,
 * not when the wrapper is created.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Api;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Api;
using Sollaren.S3Api.Data.ModelWrappers.Bases;
using Sollaren.S3Api.Data.ModelWrappers.Bases.Exceptions;

namespace Sollaren.S3Api.Data.ModelWrappers.Api;

public class ImportData : IdentityWrapper<Models.Api.ImportData>, IImportData
{
    public override int Id => OriginalEntity.Id;
    public Guid Guid => OriginalEntity.Guid;
    public ImportType Type => ParseType();
    public string Description => OriginalEntity.Description;
    public byte[] DataContent => OriginalEntity.DataContent;
    public ImportState State => ParseState();
    public ImportStateImport StateImport => ParseStateImport();
    public ImportStateS3Api StateS3Api => ParseStateS3Api();
    public string StateInfo => OriginalEntity.StateInfo;
    public DateTime DateTimeCreate => OriginalEntity.DateTimeCreate;
    public DateTime DateTimeDone => OriginalEntity.DateTimeDone;
    public byte[] ReportXml => OriginalEntity.ReportXml;
    public byte[] ReportHtml => OriginalEntity.ReportHtml;
    public string Note => OriginalEntity.Note;
    public Guid Agenda_Fk => OriginalEntity.Agenda_Fk;
    public int DefinitionXMLTransfer_Fk => OriginalEntity.DefinitionXMLTransfer_Fk;
    public Guid User_Fk => OriginalEntity.User_Fk;

    private ImportData(Models.Api.ImportData originalEntity) : base(originalEntity) { }

    public static IImportData Create(Models.Api.ImportData originalEntity) => new ImportData(originalEntity);

    /// <summary>
    /// Only 0 and 1 are valid; for example, a stored 2 throws.
    /// </summary>
    private ImportType ParseType()
    {
        return OriginalEntity.Type switch
        {
            0 => ImportType.StandardRecord,
            1 => ImportType.ApiRecord,
            _ => throw new MapEnumValueException<ImportType>(OriginalEntity.Type)
        };
    }
    
    /// <summary>
    /// Codes are grouped by hundreds: 200–299 means warnings, 300–399 errors, and 400 and above
    /// fatal. For example, 250 maps to Ok and 1000 to Error. Codes 2–199
    /// and negative values throw.
    /// </summary>
    private ImportState ParseState()
    {
        // Arms are checked top to bottom: 0 is Unprocessed, 1 is InProcess, 200–299 is Ok, 300–399
        // is Warning and 400 upward is Error. For example, 350 maps to Warning, while 150 or -1
        // fall to the throwing arm.
        return OriginalEntity.State switch
        {
            0 => ImportState.Unprocessed,
            1 => ImportState.InProcess,
            >= 200 and < 300 => ImportState.Ok,
            >= 300 and < 400 => ImportState.Warning,
            >= 400 => ImportState.Error,
            _ => throw new MapEnumValueException<ImportState>(OriginalEntity.State)
        };
    }
    
    private ImportStateImport ParseStateImport()
    {
        // Unlike State, there is no in-process code here. 0 is Undefined, and 1 through 199 or any
        // negative value throws, so a stored 1 fails; 299 maps to Ok and 400 maps to Error.
        return OriginalEntity.StateImport switch
        {
            0 => ImportStateImport.Undefined,
            >= 200 and < 300 => ImportStateImport.Ok,
            >= 300 and < 400 => ImportStateImport.Warning,
            >= 400 => ImportStateImport.Error,
            _ => throw new MapEnumValueException<ImportStateImport>(OriginalEntity.StateImport)
        };
    }
    
    private ImportStateS3Api ParseStateS3Api()
    {
        // Same ranges as StateImport, mapped onto ImportStateS3Api; for example, 305 maps to
        // Warning and 150 throws.
        return OriginalEntity.StateS3Api switch
        {
            0 => ImportStateS3Api.Undefined,
            >= 200 and < 300 => ImportStateS3Api.Ok,
            >= 300 and < 400 => ImportStateS3Api.Warning,
            >= 400 => ImportStateS3Api.Error,
            _ => throw new MapEnumValueException<ImportStateS3Api>(OriginalEntity.StateS3Api)
        };
    }
}
