namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList
{
    /// <summary>
    /// Control report regime of a VAT classification: ordinary, travel service or used goods,
    /// numbered 0 to 2.
    /// </summary>
    public enum VatClassificationControlReportRegime
    {
        Ordinary = 0,                        //pncrìOrdinary
        TravelService = 1,                   //pncrìTravel
        UsedGoods = 2                        //pncrìOtherOrdinary
    }
}
