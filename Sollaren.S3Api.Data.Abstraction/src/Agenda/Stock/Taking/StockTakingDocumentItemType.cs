namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Stock.Taking
{
    /// <summary>
    /// Stock-taking item without (0) or with (1) a serial number.
    /// </summary>
    public enum StockTakingDocumentItemType
    {
        WithoutSerialNumber = 0,
        WithSerialNumber = 1
    }
}
