namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Order
{
    /// <summary>
    /// Reduced barcode set for order document items, numbered 0 to 8; values differ from
    /// BarCodeType (Code128 is 6 here and 10 there), so convert between them by name.
    /// </summary>
    public enum OrderDocumentItemBarCodeType
    {
        NotPrint = 0,           //bct_NoPrint
        Ean = 1,                //bct_Ean13
        Upc = 2,                //bct_UpcA
        Code39 = 3,             //bct_Code39
        Standard = 4,           //bct_Interleaved2of5
        Code93 = 5,             //bct_Code93
        Code128 = 6,            //bct_Code128
        Codabar = 7,            //bct_Codabar
        Other = 8               //bct_Undefined
    }
}
