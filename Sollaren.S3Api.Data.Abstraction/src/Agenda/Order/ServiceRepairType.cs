namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Order
{
    /// <summary>
    /// Whether a service repair is under warranty (0) or post-warranty (1).
    /// </summary>
    public enum ServiceRepairType
    {
        Warranty = 0,                // srtWarranty = 0        
        PostWarranty = 1,            // srtPostwarranty = 1    
    }
}
