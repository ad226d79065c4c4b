namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Product
{
    /// <summary>
    /// Special article role in the KasaClient context: returnable packaging, voucher, discount or
    /// deposit, with 0 meaning none.
    /// </summary>
    public enum ArticleItemTypeKasaClient
    {
        Undefined = 0,            //itNone   
        ReturnPackaging = 1,      //itReturnPackaging
        Voucher = 2,              //itVoucher
        Discount = 3,             //itDiscount
        Deposit = 4               //itDeposit
    }
}
