namespace Sollaren.S3Api.Data.InputModels.Agenda.Stock;

/// <summary>
/// Every member is nullable, so a serial number may be sent with any field left unset.
/// </summary>
public class SerialNumber 
{
    /// <summary>
    /// Popis
    /// </summary>
    public string? Description { get; set; }
    /// <summary>
    /// Čárový kód
    /// </summary>
    public string? BarCode { get; set; }
    /// <summary>
    /// Datum výroby
    /// </summary>
    public DateOnly? DateOfProduction { get; set; }
}
