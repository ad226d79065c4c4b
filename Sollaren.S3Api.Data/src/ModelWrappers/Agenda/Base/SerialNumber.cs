/*
 * Wraps a serial number model as ISerialNumber, passing most fields straight from the wrapped
 * entity on each read; only the production date is converted, through the base class helper
 * MapNullableDateOnly, into a nullable DateOnly. Create is the only way to build one.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.ModelWrappers.Bases;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.Base;

public class SerialNumber : IdentityWrapper<Models.Agenda.Base.SerialNumber>, ISerialNumber
{
    public override int Id => OriginalEntity.Id;
    public string Description => OriginalEntity.Description;
    public string BarCode => OriginalEntity.BarCode;
    public DateOnly? DateOfProduction => MapNullableDateOnly(OriginalEntity.DateOfProduction);
    public bool IsStock => OriginalEntity.IsStock;
    public string Note => OriginalEntity.Note;
    public int Article_FK => OriginalEntity.Article_FK;
    public int Warehouse_FK => OriginalEntity.Warehouse_FK;
    
    private SerialNumber(Models.Agenda.Base.SerialNumber serialNumber) : base(serialNumber)
    {
    }
    
    public static ISerialNumber Create(Models.Agenda.Base.SerialNumber serialNumber)
    {
        return new SerialNumber(serialNumber);
    }
}
