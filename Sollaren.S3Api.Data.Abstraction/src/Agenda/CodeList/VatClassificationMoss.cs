namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList
{
    /// <summary>
    /// Which MOSS or OSS scheme a VAT classification falls under, with 0 meaning none; OSS is split
    /// into goods and services.
    /// </summary>
    public enum VatClassificationMoss
    {
        Undefined = 0,                      //mNone
        Moss = 1,                           //mMoss
        OssGoods = 2,                       //mOssGoods
        OssServices = 3                     //mOssServices
    }
}
