namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Main.CodeList
{
    /// <summary>
    /// Type of a ShippingAdd entry: Payroll, Payment, Class or Service, numbered 1 to 4, so default
    /// 0 names none.
    /// </summary>
    public enum ShippingAddType
    {
        Payroll = 1,                                // adrMzdy
        Payment = 2,                                // adrPlatby
        Class = 3,                                  // adrTrida
        Service = 4                                 // adrServis
    }
}
