/*
 * Marks the EET regime of a sale: Undefined (0), Voucher (1) or ReturnPackaging (2).
 */
namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Base
{
    public enum EetRegime
    {
        Undefined = 0,                      //eetrNoneOfMeaning
        Voucher = 1,                        //eetrVoucher
        ReturnPackaging = 2                 //eetrReturnableContainers
    }
}
