namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Stock
{
    /// <summary>
    /// Whether a linked article is an alternative (0) or an accessory (1).
    /// </summary>
    public enum AlternativeAccessoryType
    {
        Alternative = 0,                 // aa_Alternative
        Accessory = 1                    // aa_Accessory
    }
}
