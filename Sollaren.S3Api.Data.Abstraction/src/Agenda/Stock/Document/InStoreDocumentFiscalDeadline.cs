namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Stock.Document
{
    /// <summary>
    /// Fiscal deadline inclusion of an in-store document: NotIncluded (0) or Included (1).
    /// </summary>
    public enum InStoreDocumentFiscalDeadline
    {
        NotIncluded = 0,            //sdfdNotIncluded
        Included = 1                //sdfdIsIncluded
    }
}
