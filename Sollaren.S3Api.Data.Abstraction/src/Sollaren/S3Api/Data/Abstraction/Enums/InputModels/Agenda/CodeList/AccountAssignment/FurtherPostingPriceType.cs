namespace Sollaren.S3Api.Data.Abstraction.Enums.InputModels.Agenda.CodeList.AccountAssignment
{
    /// <summary>
    /// Which amount a further posting uses: total, base, total VAT, or VAT at the basic or reduced
    /// rate.
    /// </summary>
    public enum FurtherPostingPriceType
    {
        TotalPrice = 0,
        Base = 1,
        TotalVat = 2,
        VatBasicRate = 3,
        VatReducedRate = 4
    }
}
