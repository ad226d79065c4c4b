namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList
{
    /// <summary>
    /// Which stock quantity an e-shop gets, assumed or real; values start at 1, leaving 0 unnamed.
    /// </summary>
    public enum EshopRealStockQuantity
    {
        AssumedState = 1,           // rsqvAssumedState
        RealState = 2,              // rsqvRealState
    }
}
