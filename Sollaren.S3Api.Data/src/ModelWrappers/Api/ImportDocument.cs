/*
 * Read-only wrapper over a stored import document row. It exposes the name, the GUID, the raw byte
 * content and the key of its import record, and it is built only through Create.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Api;
using Sollaren.S3Api.Data.ModelWrappers.Bases;

namespace Sollaren.S3Api.Data.ModelWrappers.Api;

public class ImportDocument : IdentityWrapper<Models.Api.ImportDocument>, IImportDocument
{
    public override int Id => OriginalEntity.Id;
    public int ImportData_Fk => OriginalEntity.ImportData_Fk;
    public Guid Guid => OriginalEntity.Guid;
    public string Name => OriginalEntity.Name;
    public byte[] DataContent => OriginalEntity.DataContent;

    public IImportData ImportData { get; }

    private ImportDocument(Models.Api.ImportDocument originalEntity) : base(originalEntity) { }

    public static IImportDocument Create(Models.Api.ImportDocument originalEntity) => new ImportDocument(originalEntity);
}
