/*
 * Lists barcode symbologies, with 0 meaning no barcode and 12 any other. Numbering differs from
 * OrderDocumentItemBarCodeType (Code39 is 5 here and 3 there), so values do not carry over between
 * them by integer.
 */
namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Base
{
    public enum BarCodeType
    {
        NotPrint = 0,                    //bct_NoPrint
        Ean13 = 1,                       //bct_Ean13
        Ean8 = 2,                        //bct_Ean8
        UpcA = 3,                        //bct_UpcA
        UpcE = 4,                        //bct_UpcE
        Code39 = 5,                      //bct_Code39
        Standard = 6,                    //bct_Interleaved2of5
        InterLeaved = 7,                 //bct_Standard2of5
        Matrix = 8,                      //bct_Matrix2of5
        Code93 = 9,                      //bct_Code93
        Code128 = 10,                    //bct_Code128
        Codabar = 11,                    //bct_Codabar
        Other = 12                       //bct_Undefined
    }
}
